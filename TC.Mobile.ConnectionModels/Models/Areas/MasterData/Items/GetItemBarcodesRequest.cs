using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Asks for the barcodes of an item.
    /// </summary>
    [DataContract]
    public class GetItemBarcodesRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
