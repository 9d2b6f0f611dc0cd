using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Stock level of an item on one stock and stock location.
    /// </summary>
    [DataContract]
    public class ItemStockQuantity
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public decimal? AvailableQuantity { get; set; }
    }
}
