/*
 * Item search sent to the service, in which any of item number, barcode, stock location or a
 * filter list can be set, while the flags shape how the search runs.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Searches items by item number, barcode, stock location or filter, in that order.
    /// </summary>
    [DataContract]
    public class SearchItemsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        /// <summary>
        /// Each entry is one SearchItemsFilter, and the list itself may be null.
        /// </summary>
        [DataMember]
        public List<SearchItemsFilter> Filter { get; set; }

        /// <summary>
        /// Nullable, so a request can name no preferred unit.
        /// </summary>
        [DataMember]
        public QuantityUnitType? PreferredQuantityUnitType { get; set; }

        [DataMember]
        public bool WithSerialLotSearch { get; set; }

        [DataMember]
        public bool BreakAfterItemNumberFound { get; set; }
    }
}
