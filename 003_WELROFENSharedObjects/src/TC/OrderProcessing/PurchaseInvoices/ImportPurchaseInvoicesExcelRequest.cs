/*
 * Request uploading compressed purchase-invoice spreadsheet data. The response gives a single
 * nullable invoice number and a list of invoice numbers side by side, plus a message text.
 */
using System.Collections.Generic;

using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class ImportPurchaseInvoiceExcelRequest : ServiceRequest
	{
		[DataMember()]
		public byte[] PurchaseInvoiceDataCompressed { get; set; }
	}

	[DataContract()]
	public class ImportPurchaseInvoiceExcelResponse : ServiceResponse
	{
		[DataMember()]
		public long? PurchaseInvoiceNumber { get; set; }

		[DataMember()]
		public List<long> PurchaseInvoiceNumbers { get; set; }

		[DataMember()]
		public string MessageText { get; set; }
	}
}
