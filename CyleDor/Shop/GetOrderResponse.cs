/*
 * Wraps the single order found, as an ExportOrderData.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrderResponse : Response
	{
		[DataMember]
		public ExportOrderData Order { get; set; }
	}
}
