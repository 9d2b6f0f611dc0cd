using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
	/// <summary>
	/// Type of attached item
	/// </summary>
	public enum AttachmentType
	{
		/// <summary>
		/// E-mail attachment
		/// </summary>
		Email,

		/// <summary>
		/// Printer attachment
		/// </summary>
		Print
	};

	/// <summary>
	/// Document types for which mail attachments can be determined
	/// </summary>
	public enum GetMailAttachmentsDocumentType
	{
		/// <summary>
		/// Inquiry
		/// </summary>
		[StringValue("Anfrage")]
		Inquiry = 0,

		/// <summary>
		/// Offer
		/// </summary>
		[StringValue("Angebote")]
		Offer = 1,

		/// <summary>
		/// Order
		/// </summary>
		[StringValue("Auftrag")]
		Order = 2,

		/// <summary>
		/// Consignment note
		/// </summary>
		[StringValue("Kommissionsschein")]
		ConsignmentNote = 3,

		/// <summary>
		/// Delivery note
		/// </summary>
		[StringValue("Lieferschein")]
		DeliveryNote = 4,

		/// <summary>
		/// Invoice
		/// </summary>
		[StringValue("Rechnung")]
		Invoice = 5,

		/// <summary>
		/// Credit note
		/// </summary>
		[StringValue("Gutschrift")]
		CreditNote = 6,

		/// <summary>
		/// Purchase order
		/// </summary>
		[StringValue("Bestellung")]
		PurchaseOrder = 7,

		/// <summary>
		/// CRM process
		/// </summary>
		[StringValue("Vorgang")]
		CrmProcess = 8
	}

	/// <summary>
	/// Interface containing methods related to common actions
	/// </summary>
	[ServiceContract]
	[ServiceUrl("TC/Print/Common.svc")]
	public interface ICommon
		: IBaseService
	{
		/// <summary>
		/// Gets the layout file name declared to the specified report for a specific user
		/// </summary>
		/// <param name="request">GetReportLayoutRequest</param>
		/// <returns>GetReportLayoutResponse</returns>
		[OperationContract]
		GetReportLayoutResponse GetReportLayout(GetReportLayoutRequest request);

		/// <summary>
		/// Resets the printed status of a document.
		/// WARNING: No status will be set, only reset.
		/// No Journal entry will be created
		/// </summary>
		/// <param name="request">ResetPrintedRequest</param>
		/// <returns>ResetPrintedResponse</returns>
		[OperationContract]
		ResetPrintedResponse ResetPrinted(ResetPrintedRequest request);
		

		/// <summary>
		/// Gets the attachments when sending an email to a specific customer depending on the document type
		/// </summary>
		/// <param name="request">GetMailAttachmentsRequest</param>
		/// <returns>GetMailAttachmentsResponse</returns>
		[OperationContract]
		GetMailAttachmentsResponse GetMailAttachments(GetMailAttachmentsRequest request);

		/// <summary>
		/// Gets the default printer for a runtime information code
		/// </summary>
		/// <param name="request">Request parameter</param>
		/// <returns>Returns a response containing the name of the printer</returns>
		[OperationContract]
		GetDefaultPrinterByCodeResponse GetDefaultPrinterByCode(GetDefaultPrinterByCodeRequest request);

		/// <summary>
		/// Gets the watermark file name for a company/branch
		/// </summary>
		/// <param name="request">GetWatermarkByOURequest</param>
		/// <returns>GetWatermarkByOUResponse</returns>
		[OperationContract]
		GetWatermarkByOUResponse GetWatermarkByOU(GetWatermarkByOURequest request);

		/// <summary>
		/// Gets the Document titles for living docs that have the flag: headerSelect = 1
		/// </summary>
		/// <param name="request">GetDocumentTitlesRequest</param>
		/// <returns>GetDocumentTitlesResponse</returns>
		[OperationContract]
		GetDocumentTitlesResponse GetDocumentTitlesList(GetDocumentTitlesRequest request);

	}
}
