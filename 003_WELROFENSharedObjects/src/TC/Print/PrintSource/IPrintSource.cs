using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
	/// <summary>
	/// Interface containing service contracts about LiveDocs sources
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintSource.svc")]
	public interface IPrintSource
		: IBaseService
	{
		#region Methods

		/// <summary>
		/// The consignment list is about all items which are in the possession of an customer
		/// </summary>
		/// <param name="request">ConsignmentListRequest</param>
		/// <returns>ConsignmentListResponse</returns>
		[OperationContract]
		ConsignmentListResponse ConsignmentList(ConsignmentListRequest request);

		/// <summary>
		/// Offers Orders about
		///
		///If the Text at selected debtor is hidden, then the text is displayed again at:
		///
		///+ CRM
		///+ Offers / Order
		///
		///New Features:
		///
		///LOCAL PRICES – ORDER
		///WEB PRICES – OFFER
		///
		/// </summary>
		/// <param name="request">OffersOrdersRequest</param>
		/// <returns>OffersOrdersResponse</returns>
		[OperationContract]
		OffersOrdersResponse OffersOrders(OffersOrdersRequest request);

		/// <summary>
		/// The material withdrawal note is a guide to perform internal/external withdrawals and material transfers
		/// </summary>
		/// <param name="request">MaterialWithdrawalNoteRequest</param>
		/// <returns>MaterialWithdrawalNoteResponse</returns>
		[OperationContract]
		MaterialWithdrawalNoteResponse MaterialWithdrawalNote(MaterialWithdrawalNoteRequest request);

		/// <summary>
		/// The customer conditions master sheet has a single base condition
		/// </summary>
		/// <param name="request">CustomerConditionsMasterSheetRequest</param>
		/// <returns>CustomerConditionsMasterSheetResponse</returns>
		[OperationContract]
		CustomerConditionsMasterSheetResponse CustomerConditionsMasterSheet(CustomerConditionsMasterSheetRequest request);

		/// <summary>
		/// The customer conditions master sheet multi-level has a multiple base conditions (up to five columns)
		///
		/// Modification 31.07.2018:
		///
		///Bei multi level conditons master sheet besteht die Möglichkeit aus artikelbezogenen Sonderpreise auzudrucken. Man kann z. B. als Kriterium Top-Verkaufspreis hinterlegen. Der Druck zeigt als Hinweis die LADENPREISE (LOKAL PREISE im Druck). Weiters sollte es zudem möglich sein auch die WEB-Preise ausgeben zu lassen.
		///
		///Bei Webpreisen scheinen Margenverletzungen auf. Auch hier sollte ohne Fehlermeldung der WEB-Preis und eine gesonderte Anmerkung angedruckt werden.
		///
		/// </summary>
		/// <param name="request">CustomerConditionsMasterSheetMultiLevelRequest</param>
		/// <returns>CustomerConditionsMasterSheetMultiLevelResponse</returns>
		[OperationContract]
		CustomerConditionsMasterSheetMultiLevelResponse CustomerConditionsMasterSheetMultiLevel(CustomerConditionsMasterSheetMultiLevelRequest request);

		/// <summary>
		/// Inquiry
		/// </summary>
		/// <param name="request">InquiryRequest</param>
		/// <returns>InquiryResponse</returns>
		[OperationContract]
		InquiryResponse Inquiry(InquiryRequest request);

		/// <summary>
		/// Inventory Difference List
		/// </summary>
		/// <param name="request">InventoryDifferenceListRequest</param>
		/// <returns>InventoryDifferenceListResponse</returns>
		[OperationContract]
		InventoryDifferenceListResponse InventoryDifferenceList(InventoryDifferenceListRequest request);

		/// <summary>
		/// Inventory Devaluation List
		/// </summary>
		/// <param name="request">InventoryDevaluationListRequest</param>
		/// <returns>InventoryDevaluationListResponse</returns>
		[OperationContract]
		InventoryDevaluationListResponse InventoryDevaluationList(InventoryDevaluationListRequest request);

		/// <summary>
		/// Stock Level At Date
		/// </summary>
		/// <param name="request">StockLevelAtDateRequest</param>
		/// <returns>StockLevelAtDateResponse</returns>
		[OperationContract]
		StockLevelAtDateResponse StockLevelAtDate(StockLevelAtDateRequest request);

		/// <summary>
		/// Open Delivery Notes
		/// </summary>
		/// <param name="request">OpenDeliveryNotesRequest</param>
		/// <returns>OpenDeliveryNotesResponse</returns>
		[OperationContract]
		OpenDeliveryNotesResponse OpenDeliveryNotes(OpenDeliveryNotesRequest request);

		/// <summary>
		/// Edifact Invoices Transfer Protocol
		/// </summary>
		/// <param name="request">EdifactInvoicesTransferProtocolRequest</param>
		/// <returns>EdifactInvoicesTransferProtocolResponse</returns>
		[OperationContract]
		EdifactInvoicesTransferProtocolResponse EdifactInvoicesTransferProtocol(EdifactInvoicesTransferProtocolRequest request);

		/// <summary>
		/// CRM Real Cost Calculation
		/// </summary>
		/// <param name="request">CrmRealCostCalculationRequest</param>
		/// <returns>CrmRealCostCalculationResponse</returns>
		[OperationContract]
		CrmRealCostCalculationResponse CrmRealCostCalculation(CrmRealCostCalculationRequest request);

		/// <summary>
		/// Assembly Order Missing Parts
		/// </summary>
		/// <param name="request">AssemblyOrderMissingPartsRequest</param>
		/// <returns>AssemblyOrderMissingPartsResponse</returns>
		[OperationContract]
		AssemblyOrderMissingPartsResponse AssemblyOrderMissingParts(AssemblyOrderMissingPartsRequest request);

		/// <summary>
		/// Assembly Order Faulty Parts
		/// </summary>
		/// <param name="request">AssemblyOrderFaultyPartsRequest</param>
		/// <returns>AssemblyOrderFaultyPartsResponse</returns>
		[OperationContract]
		AssemblyOrderFaultyPartsResponse AssemblyOrderFaultyParts(AssemblyOrderFaultyPartsRequest request);

		/// <summary>
		/// POSReceipt
		/// </summary>
		/// <param name="request">POSReceiptRequest</param>
		/// <returns>POSReceiptResponse</returns>
		[OperationContract]
		POSReceiptResponse POSReceipt(POSReceiptRequest request);
		/// <summary>
		/// InvoiceAsPOSReceipt
		/// </summary>
		/// <param name="request">InvoiceAsPOSReceiptRequest</param>
		/// <returns>InvoiceAsPOSReceiptResponse</returns>
		[OperationContract]
		InvoiceAsPOSReceiptResponse InvoiceAsPOSReceipt(InvoiceAsPOSReceiptRequest request);
		/// <summary>
		/// Print Delivery Note Check List
		/// </summary>
		/// <param name="request">PrintDeliveryNoteCheckListRequest</param>
		/// <returns>PrintDeliveryNoteCheckListResponse</returns>
		[OperationContract]
		PrintDeliveryNoteCheckListResponse PrintDeliveryNoteCheckList(PrintDeliveryNoteCheckListRequest request);

		/// <summary>
		/// Print Semifinished orders
		/// </summary>
		/// <param name="request">PrintSemifinishedOrdersRequest</param>
		/// <returns>PrintSemifinishedOrdersResponse</returns>
		[OperationContract]
		PrintSemifinishedOrdersResponse PrintSemifinishedOrders(PrintSemifinishedOrdersRequest request);

		/// <summary>
		/// Packing List
		/// </summary>
		/// <param name="request">PackingListRequest</param>
		/// <returns>PackingListResponse</returns>
		[OperationContract]
		PackingListResponse PackingList(PackingListRequest request);

		/// <summary>
		/// General Data Protection Regulation
		/// </summary>
		/// <param name="request">GeneralDataProtectionRegulationRequest</param>
		/// <returns>GeneralDataProtectionRegulationResponse</returns>
		[OperationContract]
		GeneralDataProtectionRegulationResponse GeneralDataProtectionRegulation(GeneralDataProtectionRegulationRequest request);

		/// <summary>
		/// Custody Agreement
		/// </summary>
		/// <param name="request">CustodyAgreementRequest</param>
		/// <returns>CustodyAgreementResponse</returns>
		[OperationContract]
		CustodyAgreementResponse CustodyAgreement(CustodyAgreementRequest request);

		/// <summary>
		/// Delivery Aviso
		/// </summary>
		/// <param name="request">DeliveryAvisoRequest</param>
		/// <returns>DeliveryAvisoResponse</returns>
		[OperationContract]
		DeliveryAvisoResponse DeliveryAviso(DeliveryAvisoRequest request);

		/// <summary>
		/// PrintSupplierRatings
		/// </summary>
		/// <param name="request">SupplierRatingRequest</param>
		/// <returns>SupplierRatingResponse</returns>
		[OperationContract]
		SupplierRatingResponse PrintSupplierRatings(SupplierRatingRequest request);

		/// <summary>
		/// DunningLetter
		/// </summary>
		/// <param name="request">DunningLetterRequest</param>
		/// <returns>DunningLetterResponse</returns>
		[OperationContract]
		DunningLetterResponse DunningLetter(DunningLetterRequest request);

		/// <summary>
		/// PrintInspectionOrder
		/// </summary>
		/// <param name="request">QMInspectionOrderRequest</param>
		/// <returns>QMInspectionOrderResponse</returns>
		[OperationContract]
		QMInspectionOrderResponse PrintInspectionOrder(QMInspectionOrderRequest request);

		/// <summary>
		/// PrintCargoList
		/// </summary>
		/// <param name="request">CargoListRequest</param>
		/// <returns>CargoListResponse</returns>
		[OperationContract]
		CargoListResponse PrintCargoList(CargoListRequest request);

		/// <summary>
		/// CustomerStorageLabel
		/// </summary>
		/// <param name="request">CustomerStorageLabelRequest</param>
		/// <returns>CustomerStorageLabelResponse</returns>
		[OperationContract]
		CustomerStorageLabelResponse CustomerStorageLabel(CustomerStorageLabelRequest request);

		/// <summary>
		/// ListOfProvidedMaterial
		/// </summary>
		/// <param name="request">ListOfProvidedMaterialRequest</param>
		/// <returns>ListOfProvidedMaterialResponse</returns>
		[OperationContract]
		ListOfProvidedMaterialResponse ListOfProvidedMaterial(ListOfProvidedMaterialRequest request);

		/// <summary>
		/// DeviceSheet - reports.BOM_ARBEITSBLATT
		/// </summary>
		/// <param name="request">DeviceSheetRequest</param>
		/// <returns>DeviceSheetResponse</returns>
		[OperationContract]
		DeviceSheetResponse DeviceSheet(DeviceSheetRequest request);

		/// <summary>
		/// Web Service method: Cumulative inventory list
		/// </summary>
		/// <param name="request">CumulativeInventoryListRequest</param>
		/// <returns>CumulativeInventoryListResponse</returns>
		[OperationContract]
		CumulativeInventoryListResponse CumulativeInventoryList(CumulativeInventoryListRequest request);

		/// <summary>
		/// Web Service method: Real Cost Entry For Order
		/// </summary>
		/// <param name="request">RealCostEntryForOrderRequest</param>
		/// <returns>RealCostEntryForOrderResponse</returns>
		[OperationContract]
		RealCostEntryForOrderResponse RealCostEntryForOrder(RealCostEntryForOrderRequest request);

		#endregion
	}

	/// <summary>
	/// Cumulative Inventory List Print Level Enumeration
	/// </summary>
	public enum CumulativeInventoryListPrintLevel
	{
		/// <summary>
		/// Item Level
		/// </summary>
		ItemLevel,

		/// <summary>
		/// Stock Level
		/// </summary>
		StockLevel
	}
}
