/*
 * Carries a stock number and a stock location, given by name or by number, plus the Connection,
 * Language and Sender inherited from ServiceRequest.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Asks whether a stock and stock location exist.
    /// </summary>
    [DataContract]
    public class ExistsStockLocationRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so the request can leave the stock unset.
        /// </summary>
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }
    }
}
