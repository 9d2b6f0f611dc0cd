/*
 * Request naming a stock and a stock location, both nullable, for a delete operation.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
