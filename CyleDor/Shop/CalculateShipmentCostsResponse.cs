/*
 * Shipment cost result where both cost amounts are nullable decimals, so either can be absent, and
 * Success is a separate flag.
 */
using LC.Globals;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
	[DataContract]
	public class CalculateShipmentCostsResponse : Response
	{
        [DataMember]
        public decimal? ShippingCosts { get; set; }

        [DataMember]
        public decimal? CashOnDeliveryCosts { get; set; }

        [DataMember]
        public bool Success { get; set; }
	}
}
