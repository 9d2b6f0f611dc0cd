/*
 * Response contract listing InventoryItem entries next to the ServiceResponse members. Each entry
 * is an item number with a nullable decimal quantity.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// Items of an inventory.
    /// </summary>
    [DataContract]
    public class GetInventoryItemsResponse : ServiceResponse
    {
        [DataMember]
        public List<InventoryItem> Items { get; set; }
    }
}
