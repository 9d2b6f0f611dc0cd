/*
 * Sends a list of delivery note numbers, answered by CalculateCODResponse with a single COD amount
 * and its currency.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CalculateCODRequest : ServiceRequest
    {
        [DataMember]
        public List<long> DeliveryNoteNumbers { get; set; }
    }
}
