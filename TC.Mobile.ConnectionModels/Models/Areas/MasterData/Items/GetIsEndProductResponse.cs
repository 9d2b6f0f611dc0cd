using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Whether the item is an end product.
    /// </summary>
    [DataContract]
    public class GetIsEndProductResponse : ServiceResponse
    {
        [DataMember]
        public bool IsEndProduct { get; set; }
    }
}
