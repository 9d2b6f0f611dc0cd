/*
 * Returns the created order number and a map from string keys to item indices, with each key
 * appearing at most once.
 */
using LC.Globals;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class CreateOrderResponse : Response
	{
		[DataMember]
		public long OrderNumber { get; set; }

		[DataMember]
		public Dictionary<string, long> OrderItemIndices { get; set; }
	}
}
