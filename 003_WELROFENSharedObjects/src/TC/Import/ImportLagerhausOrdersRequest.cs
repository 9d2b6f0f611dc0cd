/*
 * Starts a Lagerhaus order import with the same TanIndex, DeliveryMode and stock fields as the
 * Callero import request, plus a decimal EarlyBirdDiscount; every one of these values can be null.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Import
{
	public class ImportLagerhausOrdersRequest : Globals.Web.ServiceRequest
	{
		#region Public Properties

		[DataMember]
		public long? TanIndex { get; set; }

		[DataMember]
		public string DeliveryMode { get; set; }

        [DataMember]
		public long? StockNumber { get; set; }

        [DataMember]
		public decimal? StockLocationNumber { get; set; }

        [DataMember]
		public decimal? EarlyBirdDiscount { get; set; }
		
        #endregion Public Properties
	}
}
