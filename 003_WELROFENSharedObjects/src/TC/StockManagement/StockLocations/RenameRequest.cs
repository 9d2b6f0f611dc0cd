/*
 * Request naming a stock and a stock location, both nullable, and the target name string for a
 * rename operation.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class RenameRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public string TargetStockLocationName { get; set; }
    }
}
