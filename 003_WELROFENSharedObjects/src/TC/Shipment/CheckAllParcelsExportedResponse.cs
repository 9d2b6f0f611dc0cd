/*
 * Returns the shipping numbers reported as successfully checked, so a caller can compare them with
 * the numbers it sent.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CheckAllParcelsExportedResponse : ServiceResponse
    {
        [DataMember]
        public List<long> SuccessfulCheckedShippingNumbers { get; set; }
    }
}
