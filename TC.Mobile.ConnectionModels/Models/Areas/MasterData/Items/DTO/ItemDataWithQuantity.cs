using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO
{
    /// <summary>
    /// An item with an ordered and a delivered quantity.
    /// </summary>
    [DataContract]
    public class ItemDataWithQuantity : ItemData
    {
        [DataMember]
        public double Quantity { get; set; }

        [DataMember]
        public double DeliveredQuantity { get; set; }
    }
}
