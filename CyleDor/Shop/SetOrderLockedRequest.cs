/*
 * Locks an order, identified only by its order number.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class SetOrderLockedRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber {get;set;}
	}
}
