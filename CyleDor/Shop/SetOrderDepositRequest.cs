/*
 * Records a deposit amount and a transaction number string against one order number.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class SetOrderDepositRequest : ServiceRequest
	{
		[DataMember]
		public long OrderNumber {get;set;}

		[DataMember]
		public decimal Deposit { get; set; }

		[DataMember]
		public string TransactionNumber { get; set; }
	}
}
