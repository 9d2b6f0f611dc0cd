/*
 * Reports an item position with its three description lines, the delivery quantity and the packed
 * quantity; both quantities are nullable decimals, so either may arrive unset.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class UnpackedPosition
    {
        [DataMember]
        public long Index { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description1 { get; set; }

        [DataMember]
        public string Description2 { get; set; }

        [DataMember]
        public string Description3 { get; set; }

        [DataMember]
        public decimal? DeliveryQuantity { get; set; }

        [DataMember]
        public decimal? PackedQuantity { get; set; }
    }
}
