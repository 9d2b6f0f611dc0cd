/*
 * Declares enums that pick the document family for VAT data, and the WCF contract for reading and
 * updating document VAT rates and VAT fields and for fetching document numbers.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Common
{
	#region Enumeration

	/// <summary>
	/// Rates cover five document families, but VatFieldsDocumentTypeEnum covers only two purchase
	/// kinds. Numbers do not line up across the two enums: 2 is Invoices here but PurchaseInvoice
	/// there.
	/// </summary>
	public enum VatRatesDocumentTypeEnum
	{
		Undefined = 0,
		OffersOrders = 1,
		Invoices = 2,
		PurchaseOrders = 3,
		PurchaseDeliveryNotes = 4,
		PurchaseInvoice = 5
	}

	public enum VatFieldsDocumentTypeEnum
	{
		Undefined = 0,
		PurchaseDeliveryNote = 1,
		PurchaseInvoice = 2
	}

	#endregion
	
	/// <summary>
	/// The attributes are fully qualified because this file does not import System.ServiceModel.
	/// </summary>
	[System.ServiceModel.ServiceContract]
	[ServiceUrl("TC/OrderProcessing/Common.svc")]
	public interface ICommon : IBaseService
	{
		[System.ServiceModel.OperationContract]
		GetDocumentVatRatesResponse GetDocumentVatRates(GetDocumentVatRatesRequest request);

		/// <summary>
		/// Both update operations return the plain ServiceResponse, not a dedicated response type.
		/// </summary>
		[System.ServiceModel.OperationContract]
		ServiceResponse UpdateDocumentVatRates(UpdateDocumentVatRatesRequest request);

		[System.ServiceModel.OperationContract]
		GetDocumentVatFieldsResponse GetDocumentVatFields(GetDocumentVatFieldsRequest request);

		[System.ServiceModel.OperationContract]
		ServiceResponse UpdateDocumentVatFields(UpdateDocumentVatFieldsRequest request);

		[System.ServiceModel.OperationContract]
		GetCurrentDocumentVatRatesResponse GetCurrentDocumentVatRates(GetCurrentDocumentVatRatesRequest request);

		[System.ServiceModel.OperationContract]
		GetDocumentNumberResponse GetDocumentNumber(GetDocumentNumberRequest request);
	}
}
