using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Asks whether a serial number of an item is available on a stock.
    /// </summary>
    [DataContract]
    public class ExistsSerialNumberRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string SerialNumber { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }
    }
}
