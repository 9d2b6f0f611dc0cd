using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO
{
    /// <summary>
    /// A packaging unit of an item.
    /// </summary>
    [DataContract]
    public class ItemPackagingUnit
    {
        [DataMember]
        public string PackagingUnit { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
