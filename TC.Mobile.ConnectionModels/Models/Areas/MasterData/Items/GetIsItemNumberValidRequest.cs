using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Asks whether a scanned item number exists.
    /// </summary>
    [DataContract]
    public class GetIsItemNumberValidRequest : ServiceRequest
    {
        [DataMember]
        public string ScannedItemNumber { get; set; }
    }
}
