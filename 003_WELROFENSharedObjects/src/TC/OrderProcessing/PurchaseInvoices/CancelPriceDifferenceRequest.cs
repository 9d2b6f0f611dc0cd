/*
 * Request carrying a single nullable WePosInx for cancelling a price difference, answered by an
 * empty response.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class CancelPriceDifferenceRequest : ServiceRequest
	{
		private double? _WePosInx;
		[DataMember()]
		public double? WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }
	}

	[DataContract()]
	public class CancelPriceDifferenceResponse : ServiceResponse
	{
	}
}
