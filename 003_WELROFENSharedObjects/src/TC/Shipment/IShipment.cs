/*
 * Declares the WCF service contract for shipments: creating, copying, cancelling and deleting
 * them, generating and deleting NVE numbers, writing export, shipping label and customs files, and
 * reading or updating packing lists. Every operation takes one request object and returns one
 * response object, so client and server share only these message types. The ServiceUrl attribute
 * pairs the contract with the relative path TC/Shipment/Shipment.svc. Three enums used alongside
 * the contract sit at the end.
 */
using System.ServiceModel;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.StockManagement.StockLevel;

namespace WELROFEN.SharedObjects.TC.Shipment
{
	/// <summary>
	/// WCF exposes only members marked OperationContract, so a method added to this interface
	/// without that attribute is not offered to clients.
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Shipment/Shipment.svc")]
	public interface IShipment : IBaseService
	{
		#region public shipping label method

		[OperationContract]
		AddOrUpdateShipmentResponse AddOrUpdateShipment(AddOrUpdateShipmentRequest request);

		[OperationContract]
		DeleteShipmentResponse DeleteShipment(DeleteShipmentRequest request);

		[OperationContract]
		CancelShipmentResponse CancelShipment(CancelShipmentRequest request);

		/// <summary>
		/// Returns the same response type as GetShipment, so a client can handle the result of a
		/// copy with the same code it uses for a fetched shipment.
		/// </summary>
		[OperationContract]
		GetShipmentResponse CopyShipment(CopyShipmentRequest request);

		/// <summary>
		/// Both creation paths, from a delivery proposal or from a delivery note, answer with
		/// CreateShipmentResponse and differ only in their request type.
		/// </summary>
		[OperationContract]
		CreateShipmentResponse CreateShipmentFromDeliveryProposal(CreateShipmentFromDeliveryProposalRequest request);

		[OperationContract]
		CreateShipmentResponse CreateShipmentFromDeliveryNote(CreateShipmentFromDeliveryNoteRequest request);

		[OperationContract]
		GenerateNVENumbersResponse GenerateNVENumbers(GenerateNVENumbersRequest request);

		[OperationContract]
		GetShipmentResponse GetShipment(GetShipmentRequest request);

		[OperationContract]
		DeleteNVENumbersResponse DeleteNVENumbers(DeleteNVENumbersRequest request);

		[OperationContract]
		CreateExportFilesResponse CreatePostExportFiles(CreateExportFilesRequest request);

		[OperationContract]
		CreateShippingLabelFilesResponse CreateShippingLabelFiles(CreateShippingLabelFilesRequest request);

		[OperationContract]
		CreateExportCustomsFilesResponse CreateExportCustomsFiles(CreateExportCustomsFilesRequest request);

		[OperationContract]
		SetShipmentStatusResponse SetShipmentStatus(SetShipmentStatusRequest request);

		[OperationContract]
		GetUnpackedPositionsResponse GetUnpackedPositions(GetUnpackedPositionsRequest request);

		[OperationContract]
		GetPackingListResponse GetPackingList(GetPackingListRequest request);

		[OperationContract]
		UpdatePackingListResponse UpdatePackingList(UpdatePackingListRequest request);

		[OperationContract]
		GetEmptiesResponse GetEmpties(GetEmptiesRequest request);

		[OperationContract]
		CalculateCODResponse CalculateCOD(CalculateCODRequest request);

		[OperationContract]
		CheckAllParcelsExportedResponse CheckAllParcelsExported(CheckAllParcelsExportedRequest request);

		[OperationContract]
		GetShipmentDataForDeliveryProposalResponse GetShipmentDataForDeliveryProposal(GetShipmentDataForDeliveryProposalRequest request);

		[OperationContract]
		UpdateShipmentShippingTypeResponse UpdateShipmentShippingType(UpdateShipmentShippingTypeRequest request);
		#endregion
	}

	/// <summary>
	/// The numbers are written out, so an integer value of one of these members means the same on
	/// both sides only while each name keeps its number; renumbering would change what existing
	/// values mean.
	/// </summary>
	public enum ShippingLabelFileSourceDocument
	{
		DeliveryNoteNumber = 0,
		ShipmentNumber = 1,
		InvoiceNumber = 2,
		ReturnDeliveryNoteNumber = 3,
	}

	public enum PackingListEmptiesDocumentType
	{
		NotSpecified = 0,
		DeliveryNote = 1,
		DeliveryProposal = 2,
	}

	/// <summary>
	/// None is 0, the default for an unset field, so it stands for no position kind.
	/// </summary>
	public enum PackingListTypeEnum
	{
		None = 0,
		DeliveryNotePosition = 1,
		PackingListPostion = 2,
	}
}
