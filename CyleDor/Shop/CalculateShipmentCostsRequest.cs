/*
 * Request for a shipment cost calculation that names a basket by Guid, along with shipping type,
 * delivery condition and the delivery destination.
 */
using System;
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class CalculateShipmentCostsRequest : ServiceRequest
	{
        [DataMember]
        public Guid BasketID { get; set; }

        [DataMember]
        public string ShippingType { get; set; }

        [DataMember]
        public string DeliveryCondition { get; set; }

        [DataMember]
        public string DeliveryCountryIsoCode { get; set; }

        [DataMember]
        public string DeliveryPostcode { get; set; }

        /// <summary>
        /// This is a plain long, so it reads 0 when the caller leaves it out.
        /// </summary>
        [DataMember]
        public long DeliveryOE { get; set; }
    }
}
