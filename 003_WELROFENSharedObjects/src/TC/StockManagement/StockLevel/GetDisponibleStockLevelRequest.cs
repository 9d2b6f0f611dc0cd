/*
 * Request with the same fields as the available and plain stock-level requests: item, stock,
 * optional location and EntireStock flag.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetDisponibleStockLevelRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public bool EntireStock { get; set; }
    }
}
