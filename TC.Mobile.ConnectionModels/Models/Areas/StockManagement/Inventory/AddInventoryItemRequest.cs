/*
 * Request contract for adding a counted item. It names the item, its stock and location, a decimal
 * quantity with an optional list of SerialLotQuantity entries, and the inventory or count list to
 * book into.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// Adds a counted item to an inventory or count list.
    /// </summary>
    [DataContract]
    public class AddInventoryItemRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }

        [DataMember]
        public bool AllowMultipleEntries { get; set; }

        /// <summary>
        /// The enum has three values: Count, WasteCount and WasteCountList. Because it is not
        /// nullable, it defaults to Count, its first member, when the caller leaves it unset.
        /// </summary>
        [DataMember]
        public InventoryMode InventoryMode { get; set; }

        /// <summary>
        /// AddInventoryItemResponse carries CountListNumber and InventoryNumber as well, so a
        /// caller can read the numbers the service used.
        /// </summary>
        [DataMember]
        public bool CreateNewNumber { get; set; }

        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public long? CountListNumber { get; set; }

        [DataMember]
        public bool ResetDefaultStockLocation { get; set; }
    }
}
