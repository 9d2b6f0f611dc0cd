/*
 * Names a source and a target, each a stock number plus a location name, for moving all stock of
 * one location to the other.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Moves the whole stock of a stock location to another.
    /// </summary>
    [DataContract]
    public class ExecuteCompleteStockTransferRequest : ServiceRequest
    {
        /// <summary>
        /// Not nullable, unlike the other requests' StockNumber, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public long SourceStockNumber { get; set; }

        [DataMember]
        public string SourceStockLocationName { get; set; }

        [DataMember]
        public long TargetStockNumber { get; set; }

        [DataMember]
        public string TargetStockLocationName { get; set; }
    }
}
