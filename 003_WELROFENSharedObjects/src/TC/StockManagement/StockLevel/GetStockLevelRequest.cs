/*
 * Request for an item's stock level in one stock; StockNumber is non-nullable and defaults to 0,
 * while the location may be null.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetStockLevelRequest : ServiceRequest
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
