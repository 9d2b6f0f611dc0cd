using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// Asks for a stock location to store an item on.
    /// </summary>
    [DataContract]
    public class GetSuggestedItemStorageStockLocationRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        /// <summary>
        /// Stock location the user proposes.
        /// </summary>
        [DataMember]
        public string SuggestedStockLocationName { get; set; }
    }
}
