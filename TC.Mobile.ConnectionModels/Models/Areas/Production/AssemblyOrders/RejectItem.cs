/*
 * One rejected quantity of an item with stock and location numbers and BookingInfo, listed in
 * RejectItemsRequest.
 */
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// A rejected quantity of an item to book.
    /// </summary>
    [DataContract]
    public class RejectItem
    {
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Nullable; nothing here rules out zero or negative values.
        /// </summary>
        [DataMember]
        public decimal? ProducedQuantity { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public string BookingInfo { get; set; }
    }
}
