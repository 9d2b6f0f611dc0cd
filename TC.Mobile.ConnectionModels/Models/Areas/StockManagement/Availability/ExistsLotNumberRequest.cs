using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Asks whether a lot number of an item exists on a stock.
    /// </summary>
    [DataContract]
    public class ExistsLotNumberRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string LotNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }
    }
}
