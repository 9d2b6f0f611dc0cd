using System.ServiceModel;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintOptions
{
	/// <summary>
	/// Interface containing methods related to reports
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/PrintOptions.svc")]
	public interface IPrintOptions
		: IBaseService
	{
		/// <summary>
		/// Gets default options from the print profile for a document type to show in the Print Options form
		/// </summary>
		/// <param name="request">GetDefaultOptionsRequest</param>
		/// <returns>GetDefaultOptionsResponse</returns>
		[OperationContract]
		GetDefaultOptionsResponse GetDefaultOptions(GetDefaultOptionsRequest request);

		/// <summary>
		///  Gets needed default options from the print profile for the assembly order documents to show in Print Options form
		/// </summary>
		/// <param name="request">GetAssemblyOrderOptionsRequest</param>
		/// <returns>GetAssemblyOrderOptionsResponse</returns>
		[OperationContract]
		GetAssemblyOrderOptionsResponse GetAssemblyOrderOptions(GetAssemblyOrderOptionsRequest request);

		/// <summary>
		/// Gets needed default options from the print profile for the delivery note documents to show in Print Options form
		/// </summary>
		/// <param name="request">GetDeliveryNoteOptionsRequest</param>
		/// <returns>GetDeliveryNoteOptionsResponse</returns>
		[OperationContract]
		GetDeliveryNoteOptionsResponse GetDeliveryNoteOptions(GetDeliveryNoteOptionsRequest request);

		/// <summary>
		/// Gets needed default options from the print profile for the invoice as POS receipt document
		/// </summary>
		/// <param name="request">InvoiceAsPOSReceiptRequest</param>
		/// <returns>InvoiceAsPOSReceiptResponse</returns>
		[OperationContract]
		InvoiceAsPOSReceiptResponse InvoiceAsPOSReceipt(InvoiceAsPOSReceiptRequest request);
	}

	/// <summary>
	/// Print profile types
	/// </summary>
	public enum PrintProfileTypeEnum
	{
		/// <summary>
		/// Offers or orders 
		/// </summary>
		OfferOrOrder = 1,

		/// <summary>
		/// Delivery notes
		/// </summary>
		DeliveryNote = 2,

		/// <summary>
		/// Invoice
		/// </summary>
		Invoice = 3,

		/// <summary>
		/// Purchase order
		/// </summary>
		PurchaseOrder = 5,

		/// <summary>
		/// Purchase invoice
		/// </summary>
		PurchaseInvoice = 6,

		/// <summary>
		/// Purchase delivery note
		/// </summary>
		PurchaseDeliveryNote = 7
	}
}
