using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// A counted item of an inventory.
    /// </summary>
    [DataContract]
    public class InventoryItem
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
