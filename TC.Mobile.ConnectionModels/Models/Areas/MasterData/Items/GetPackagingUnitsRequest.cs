using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Asks for the packaging units of an item.
    /// </summary>
    [DataContract]
    public class GetPackagingUnitsRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
