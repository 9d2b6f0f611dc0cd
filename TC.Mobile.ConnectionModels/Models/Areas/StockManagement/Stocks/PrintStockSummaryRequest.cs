using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks
{
    /// <summary>
    /// Prints the item list with stock information of a stock.
    /// </summary>
    [DataContract]
    public class PrintStockSummaryRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public string PrintLayout { get; set; }

        [DataMember]
        public string PrinterName { get; set; }
    }
}
