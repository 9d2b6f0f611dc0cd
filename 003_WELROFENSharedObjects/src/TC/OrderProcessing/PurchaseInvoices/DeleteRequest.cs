/*
 * Request to delete a purchase invoice by its nullable number, answered by a bare ServiceResponse.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class DeleteRequest : ServiceRequest
	{
		[DataMember()]
		public long? PurchaseInvoiceNumber { get; set; }
	}

	[DataContract()]
	public class DeleteResponse : ServiceResponse
	{
	}
}
