/*
 * Request loading all data of one purchase invoice for a form. It is answered with a compressed
 * data set and a non-nullable DirectCostAmount, which reads 0 when the service does not set it.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class LoadAllPurchaseInvoiceDataInFormRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseInvoiceNumber { get; set; }
	}

	[DataContract()]
	public class LoadAllPurchaseInvoiceDataInFormResponse : ServiceResponse
	{
		[DataMember()]
		public byte[] CompressedDataSet { get; set; }

		[DataMember()]
		public decimal DirectCostAmount { get; set; }
	}
}
