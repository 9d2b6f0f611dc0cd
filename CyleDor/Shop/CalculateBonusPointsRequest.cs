/*
 * Request for a bonus points calculation: a customer number plus a list of line items, each giving
 * an item number, a position amount and a position quantity, all sent as data members.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class CalculateBonusPointValue
	{
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal PositionAmount { get; set; }

        [DataMember]
        public decimal PositionQuantity { get; set; }
    }

	[DataContract]
	public class CalculateBonusPointsRequest : ServiceRequest
	{
        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public List<CalculateBonusPointValue> CalculateBonusPointValues { get; set; }
    }
}
