using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Asks whether an item is an end product.
    /// </summary>
    [DataContract]
    public class GetIsEndProductRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
