/*
 * Data contract for one transfer line. It holds an item, its quantity, a source and a target, each
 * given as a stock number plus a location name, and optional SerialLotQuantity entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// An item moved from a source to a target stock location.
    /// </summary>
    [DataContract]
    public class QuickTransferItem
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public long? SourceStockNumber { get; set; }

        [DataMember]
        public string SourceStockLocationName { get; set; }

        [DataMember]
        public long? TargetStockNumber { get; set; }

        [DataMember]
        public string TargetStockLocationName { get; set; }

        /// <summary>
        /// This shares the SerialLotQuantity type with AddInventoryItemRequest, and the list may be
        /// null.
        /// </summary>
        [DataMember]
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }
    }
}
