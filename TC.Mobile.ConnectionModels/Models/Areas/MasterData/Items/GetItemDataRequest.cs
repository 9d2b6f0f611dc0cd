using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Asks for the data of a scanned item.
    /// </summary>
    [DataContract]
    public class GetItemDataRequest : ServiceRequest
    {
        [DataMember]
        public string ScannedItemNumber { get; set; }
    }
}
