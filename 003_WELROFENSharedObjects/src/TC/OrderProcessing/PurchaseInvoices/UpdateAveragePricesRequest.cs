/*
 * Request carrying one nullable WePosInx for an average-price update, with an empty response.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseInvoices
{
	[DataContract()]
	public class UpdateAveragePricesRequest : ServiceRequest
	{
		private double? _WePosInx;
		[DataMember()]
		public double? WePosInx { get { return _WePosInx; } set { _WePosInx = value;} }
	}

	[DataContract()]
	public class UpdateAveragePricesResponse : ServiceResponse
	{
	}
}
