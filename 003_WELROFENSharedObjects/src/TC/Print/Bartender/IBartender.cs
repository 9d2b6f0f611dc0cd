using WELROFEN.Globals.Web;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.Bartender
{
	/// <summary>
	/// Interface containing service contracts about Bartender
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/Bartender.svc")]
	public interface IBartender
		: IBaseService
	{
		#region Methods

		/// <summary>
		/// Print item labels
		/// </summary>
		/// <param name="request">PrintItemLabelsRequest</param>
		/// <returns>Returns a response indicating if the function succeeded or failed</returns>
		[OperationContract]
		PrintItemLabelsResponse PrintItemLabels(PrintItemLabelsRequest request);

		/// <summary>
		/// Print packaging labels
		/// </summary>
		/// <param name="request">PrintPackagingLabelsRequest</param>
		/// <returns>Returns a response indicating if the function succeeded or failed</returns>
		[OperationContract]
		PrintPackagingLabelsResponse PrintPackagingLabels(PrintPackagingLabelsRequest request);

		#endregion
	}

	/// <summary>
	/// PrintItemLabelsSourceEnum - LaPo Datasource:
	///	 
	///Artikelstamm = 9999 (direkt aus Artikelstamm)
	///*** BooleanProperty - PrintBarcodeOnItemMasterData
	///Stückliste = 9998 (direkt aus Artikelstamm)
	///*** BooleanProperty - PrintBarCodeOnBillOfMaterials
	///Eingabe = 0 (Zugang, Lieferschein, Bestellung, Kanban, Angebote, Aufträge, Montageaufträge)
	///Wareneingang = 9997 (direkt aus Artikelstamm)
	///*** BooleanProperty - PrintBarcodeOnGoodsReceived
	///Lieferschein = 9996 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnDeliveryNote
	///Bestellung = 9995 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnPurchaseOrder
	///Reparatur = 9994 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnRepair
	///Identifikationsetiketten = 9993 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnIdentificationLabel
	///Sammellieferscheine = 9992 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnCollectiveDeliveryNote
	///Angebote/Aufträge = 9991 (direkt aus Artikelstamm)
	///*** BooleanProperty  - PrintBarcodeOnOfferOrder
	/// </summary>
	public enum PrintItemLabelsSourceEnum // LpID
	{
		/// <summary>
		/// Default item label printout form, standard sizes from ERP parameters
		/// </summary>
		Default = 0,
		/// <summary>
		/// The labels will be printed out from the Item master-data card (ITP_ART)
		/// </summary>
		ItemMasterData = 1,
		/// <summary>
		/// The labels will be printed out from the Bill of materials (ITP_STK)
		/// </summary>
		BillOfMaterials = 2,
		/// <summary>
		/// The labels will be printed out from the Goods received page (LCP_WEF)
		/// </summary>
		GoodsReceived = 3,
		/// <summary>
		/// The labels will be printed out from the Delivery note page (LCP_LFS)
		/// </summary>
		DeliveryNote = 4,
		/// <summary>
		/// The labels will be printed out from the Purchase order (LCP_BES)
		/// </summary>
		PurchaseOrder = 5,
		/// <summary>
		/// The labels will be printed out from the CRM Repair module (LCP_REP)
		/// </summary>
		Repair = 6,
		/// <summary>
		/// The default label for/and also from Inventory Module
		/// </summary>
		IdentifierLabel = 7,
		/// <summary>
		/// The labels will be printed out from the collective delivery note generation
		/// </summary>
		PackagingDeliveryNote = 8,
		/// <summary>
		/// The labels will be printed out from the Offers & Orders processing
		/// </summary>
		OffersOrder = 9,
		/// <summary>
		/// The labels will be printed out from Assembly orders
		/// </summary>
		AssemblyOrder = 10,
		/// <summary>
		/// The labels will be printed out from Stock transfer module
		/// </summary>
		StockTransfer = 11,
		/// <summary>
		/// The labels will be printed out from Kanban module
		/// </summary>
		KanbanItems = 12,
		/// <summary>
		/// The labels will be printed out from production module
		/// </summary>
		AssemblyOrderProduction = 13,
		/// <summary>
		/// The default item label printout form for Inventory Module
		/// </summary>
		Inventory = 14
	}

	/// <summary>
	/// Every value relevat to a specific PrintPackagingLabelsAsk issue
	/// </summary>
	public enum PrintPackagingLabelsSourceEnum
	{
		/// <summary>
		/// Delivery Notes (Lieferschein)
		/// </summary>
		DeliveryNotes = 1,
		/// <summary>
		/// Offers/ Orders (Angebote/ Aufträge)
		/// </summary>
		OffersOrders = 2
	}
}
