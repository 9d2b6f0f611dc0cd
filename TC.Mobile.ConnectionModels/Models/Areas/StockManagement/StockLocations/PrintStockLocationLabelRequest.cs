/*
 * Request contract that names a stock location by stock number and location name, and gives the
 * layout and printer for its label, all as serialized members.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Prints the label of a stock location.
    /// </summary>
    [DataContract]
    public class PrintStockLocationLabelRequest : ServiceRequest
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
