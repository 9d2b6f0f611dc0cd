using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// Asks for the items of an inventory.
    /// </summary>
    [DataContract]
    public class GetInventoryItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? InventoryNumber { get; set; }
    }
}
