using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items.DTO;
using TC.Mobile.ConnectionModels.MAsterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Data of one item; null when it does not exist.
    /// </summary>
    [DataContract]
    public class GetItemDataResponse : ServiceResponse
    {
        [DataMember]
        public ItemData ItemData { get; set; }
    }
}
