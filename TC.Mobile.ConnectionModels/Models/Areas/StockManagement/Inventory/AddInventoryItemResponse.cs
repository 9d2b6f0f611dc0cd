using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// Numbers used and the counted sum of the item.
    /// </summary>
    [DataContract]
    public class AddInventoryItemResponse : ServiceResponse
    {
        [DataMember]
        public long? CountListNumber { get; set; }

        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public decimal? SumItemQuantity { get; set; }
    }
}
