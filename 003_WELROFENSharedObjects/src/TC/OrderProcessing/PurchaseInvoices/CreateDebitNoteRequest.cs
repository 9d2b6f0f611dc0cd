/*
 * Request naming a purchase invoice by nullable index for creating a debit note. The response
 * returns the debit note number, which stays null if the service leaves it unset.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class CreateDebitNoteRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseInvoiceIndex { get; set; }
	}

	[DataContract()]
	public class CreateDebitNoteResponse : ServiceResponse
	{
		[DataMember()]
		public long? DebitNoteNumber { get; set; }
	}
}
