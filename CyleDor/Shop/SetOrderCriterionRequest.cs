/*
 * Sets one criterion, a Key and Value pair, on the order identified by order number and customer
 * number.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class SetOrderCriterionRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber { get; set; }

		[DataMember]
		public long CustomerNumber { get; set; }

		[DataMember]
		public string Key { get; set; }

		[DataMember]
		public string Value { get; set; }
	}
}
