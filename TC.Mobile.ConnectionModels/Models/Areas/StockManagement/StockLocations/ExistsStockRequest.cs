/*
 * Sends only a stock number, with the inherited ServiceRequest connection, language and sender, to
 * ask whether that stock exists.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Asks whether a stock exists.
    /// </summary>
    [DataContract]
    public class ExistsStockRequest : ServiceRequest
    {
        [DataMember]
        public long? StockNumber { get; set; }
    }
}
