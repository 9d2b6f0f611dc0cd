/*
 * Returns the COD amount as a nullable decimal, so a response can carry no amount, together with
 * its currency string.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Shipment
{
    [DataContract]
    public class CalculateCODResponse : ServiceResponse
    {
        [DataMember]
        public decimal? CODAmount { get; set; }

        [DataMember]
        public string Currency { get; set; }
    }
}
