/*
 * Returns the main delivery note number and shipment number for a delivery proposal; either may be
 * null when nothing is found or set.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class GetShipmentDataForDeliveryProposalResponse : ServiceResponse
    {
        [DataMember]
        public long? MainDeliveryNoteNumber { get; set; }

        [DataMember]
        public long? ShipmentNumber { get; set; }
    }
}
