/*
 * Fetches a single order by customer and order number; UseUserExit is false when not sent.
 */
using LC.Globals;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrderRequest : ServiceRequest
	{
		[DataMember]
		public long CustomerNumber { get; set; }

		[DataMember]
		public long OrderNumber { get; set; }

		[DataMember]
		public bool UseUserExit { get; set; }
	}
}
