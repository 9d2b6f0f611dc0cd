/*
 * Request setting the IsVatManuallyModified flag on one purchase invoice. The index is a
 * non-nullable long, so an unset value travels as 0.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class SetIsVatManuallyModifiedRequest : ServiceRequest
	{
		[DataMember()]
		public long PurchaseInvoiceInx { get; set; }

		[DataMember()]
		public bool IsVatManuallyModified { get; set; }
	}

	[DataContract()]
	public class SetIsVatManuallyModifiedResponse : ServiceResponse
	{
	}
}
