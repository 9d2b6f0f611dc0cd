/*
 * Asks for shipment data by delivery proposal number, a non-nullable long, so an unset value
 * arrives as 0.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class GetShipmentDataForDeliveryProposalRequest : ServiceRequest
    {        
        [DataMember]
        public long DeliveryProposalNumber { get; set; }
    }
}
