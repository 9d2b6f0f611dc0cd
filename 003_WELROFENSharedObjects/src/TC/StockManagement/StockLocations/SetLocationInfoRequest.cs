/*
 * Request naming a stock and a stock location, both nullable, and an info text string to set on
 * that location.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class SetLocationInfoRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public string Infotext { get; set; }
    }
}
