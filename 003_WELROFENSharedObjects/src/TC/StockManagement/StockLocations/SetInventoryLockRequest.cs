/*
 * Request naming a stock and a stock location, both nullable, for setting an inventory lock.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class SetInventoryLockRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
