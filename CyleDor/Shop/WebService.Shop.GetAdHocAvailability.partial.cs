/*
 * Declares the WCF request and reply for an ad hoc availability check. The request names an item
 * index and an OuNumber with optional quantity, stock and customer filters, and the reply returns
 * a delivery time text, the available quantity and a code number.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Activation;
using LC.Globals;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetAdHocAvailabilityRequest : ServiceRequest
	{
		[DataMember]
		public long ItemIndex { get; set; }

		[DataMember]
		public long OuNumber { get; set; }

		/// <summary>
		/// Nullable, so a caller who leaves the quantity unset can be told apart from one sending
		/// an explicit zero.
		/// </summary>
		[DataMember]
		public decimal? Quantity { get; set; }

		[DataMember]
		public long? StockNumber { get; set; }

		[DataMember]
		public long? CustomerNumber { get; set; }
	}

	[DataContract]
	public class GetAdHocAvailabilityResponse : Response
	{
		[DataMember]
		public string DeliveryTime { get; set; }

		[DataMember]
		public decimal QuantityAvailable { get; set; }

		[DataMember]
		public int CodeNumber { get; set; }
	}
}
