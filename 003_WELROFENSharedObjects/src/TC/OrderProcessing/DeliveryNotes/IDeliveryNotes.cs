/*
 * Declares the delivery-note enums and the WCF delivery-note contract. Its operations cover
 * creating invoices from notes, posting and cancelling stock, editing positions and detail
 * positions, exports, delivery checks and setting the note flag. Each operation takes one request
 * object and returns a response type. Delete and DeleteTransactionData share the same pair.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.DeliveryNotes
{
	#region Enumeration

	/// <summary>
	/// Explicit values from 0 to 8. Undefined 0 is what an unassigned field of this type holds.
	/// </summary>
	public enum DeliveryNoteTypeEnum
	{
		Undefined = 0,
		DeliveryNoteForOrder = 1,
		DeliveryNoteForProject = 2,
		FreeDeliveryNote = 3,
		ConsignationNote = 4,
		InternalDeliveryNote = 5,
		TemplateDeliveryNote = 6,
		CumulatedDeliveryNoteForOrder = 7,
		DeliveryNoteForServicePoint = 8
	}

	/// <summary>
	/// Members have implicit numbers (Undefinied 0, Delivered 1, Approved 2) and separately carry a
	/// StringValue text from WELROFEN.SmartMethods. Reordering members changes the numbers, and
	/// editing an attribute changes the text. These are separate changes.
	/// </summary>
	public enum DeliveryNoteFlagEnum
	{
		[StringValue("")]
		Undefinied,
		[StringValue("AUSGELIEFERT")]
		Delivered,
		[StringValue("R")]
		Approved
	}

	#endregion

	[ServiceContract]
	[ServiceUrl("TC/OrderProcessing/DeliveryNote.svc")]
	public interface IDeliveryNote : IBaseService
	{
		[OperationContract]
		CopyPositionsIntoInvoiceResponse CopyPositionsIntoInvoice(CopyPositionsIntoInvoiceRequest request);

		[OperationContract]
		CreateInvoiceResponse CreateInvoice(CreateInvoiceRequest request);

		[OperationContract]
		CreateUnitInvoicesResponse CreateUnitInvoices(CreateUnitInvoicesRequest request);

		[OperationContract]
		GetTotalWeightResponse GetTotalWeight(GetTotalWeightRequest request);

		[OperationContract]
		UpdateAllDataResponse UpdateAllData(UpdateAllDataRequest request);

		[OperationContract]
		StockPostingResponse StockPosting(StockPostingRequest request);

		[OperationContract]
		CancelStockPostingResponse CancelStockPosting(CancelStockPostingRequest request);

		[OperationContract]
		ModifyPositionResponse ModifyPosition(ModifyPositionRequest request);

		[OperationContract]
		AddDeliveryNotePositionsResponse AddDeliveryNotePositions(AddDeliveryNotePositionsRequest request);

		/// <summary>
		/// Delete and DeleteTransactionData share DeleteRequest and DeleteResponse, so changing
		/// either type affects both operations.
		/// </summary>
		[OperationContract]
		DeleteResponse Delete(DeleteRequest request);

		[OperationContract]
		CancelDeliveryNoteResponse CancelDeliveryNote(CancelDeliveryNoteRequest request);

		[OperationContract]
		DeleteResponse DeleteTransactionData(DeleteRequest request);

		[OperationContract]
		ChangeCustomerNumberResponse ChangeCustomerNumber(ChangeCustomerNumberRequest request);

		#region Detail Positions

		/// <summary>
		/// Detail positions have their own get, add-or-update and delete operations, separate from
		/// the position calls above.
		/// </summary>
		[OperationContract]
		GetDetailPositionsResponse GetDetailPositions(GetDetailPositionsRequest request);

		[OperationContract]
		AddOrUpdateDetailPositionsResponse AddOrUpdateDetailPositions(AddOrUpdateDetailPositionsRequest request);

		[OperationContract]
		DeleteDetailPositionsResponse DeleteDetailPositions(DeleteDetailPositionsRequest request);

		#endregion

		#region Export

		/// <summary>
		/// Export covers delivery notes, consignment notes and goods movements, and can also put
		/// delivery notes into an export queue. ResetExportedFlag further down is a separate
		/// operation.
		/// </summary>
		[OperationContract]
		ExportDeliveryNotesResponse ExportDeliveryNotes(ExportDeliveryNotesRequest request);

		[OperationContract]
		ExportConsignmentNotesResponse ExportConsignmentNotes(ExportConsignmentNotesRequest request);

		[OperationContract]
		ExportGoodsMovementsResponse ExportGoodsMovements(ExportGoodsMovementsRequest request);

		[OperationContract]
		AddDeliveryNoteExportQueueResponse AddDeliveryNoteExportQueue(AddDeliveryNoteExportQueueRequest request);

		#endregion

		/// <summary>
		/// Four operations support delivery checks: check data, temporary items, item information,
		/// and adding an empties item.
		/// </summary>
		[OperationContract]
		GetDeliveryCheckDataResponse GetDeliveryCheckData(GetDeliveryCheckDataRequest request);

		[OperationContract]
		GetDeliveryCheckTemporaryItemsResponse GetDeliveryCheckTemporaryItems(GetDeliveryCheckTemporaryItemsRequest request);

		[OperationContract]
		GetDeliveryCheckItemInfoResponse GetDeliveryCheckItemInfo(GetDeliveryCheckItemInfoRequest request);

		[OperationContract]
		DeliveryCheckAddEmptiesItemResponse DeliveryCheckAddEmptiesItem(DeliveryCheckAddEmptiesItemRequest request);

		[OperationContract]
		ResetExportedFlagResponse ResetExportedFlag(ResetExportedFlagRequest request);

		/// <summary>
		/// The flag to set is presumably a DeliveryNoteFlagEnum value, though the request type is
		/// not defined here.
		/// </summary>
		[OperationContract]
		SetDeliveryNoteFlagResponse SetDeliveryNoteFlag(SetDeliveryNoteFlagRequest request);
	}
}
