/*
 * A list of matching orders, with a TotalCount held as a long separate from the list's own length.
 */
using LC.Globals;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrdersResponse : Response
	{
		[DataMember]
		public List<ExportOrderData> Orders { get; set; }

		[DataMember]
		public long TotalCount { get; set; }
	}
}
