/*
 * Selects unpacked positions by delivery note number and delivery note shipment number, both
 * nullable, so either can be omitted.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class GetUnpackedPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? DeliveryNoteNumber { get; set; }

        [DataMember]
        public long? DeliveryNoteShipmentNumber { get; set; }
    }
}
