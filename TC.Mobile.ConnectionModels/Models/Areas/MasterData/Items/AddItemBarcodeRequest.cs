using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Adds a barcode to an item.
    /// </summary>
    [DataContract]
    public class AddItemBarcodeRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Barcode { get; set; }
    }
}
