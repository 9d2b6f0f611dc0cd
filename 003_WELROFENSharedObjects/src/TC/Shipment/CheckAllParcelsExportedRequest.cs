/*
 * Sends the shipping numbers to check; CheckAllParcelsExportedResponse lists, separately, the ones
 * reported as successfully checked.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CheckAllParcelsExportedRequest : ServiceRequest
    {
        [DataMember]
        public List<long> ShippingNumbersToCheck { get; set; }
    }
}
