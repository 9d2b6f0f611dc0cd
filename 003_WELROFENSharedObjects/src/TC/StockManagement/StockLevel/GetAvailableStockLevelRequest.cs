/*
 * Request naming an item, a stock, an optional location and an EntireStock flag for an
 * available-stock query.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetAvailableStockLevelRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Non-nullable, so a stock number the caller never sets is sent as 0.
        /// </summary>
        [DataMember]
        public long StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public bool EntireStock { get; set; }
    }
}
