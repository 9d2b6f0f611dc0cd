using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO
{
    /// <summary>
    /// An item found by a search.
    /// </summary>
    [DataContract]
    public class SearchedItem
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Description1 { get; set; }
    }
}
