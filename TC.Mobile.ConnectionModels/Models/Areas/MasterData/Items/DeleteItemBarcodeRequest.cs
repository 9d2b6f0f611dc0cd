/*
 * Request contract extending ServiceRequest with the item number and the barcode to remove; its
 * shape matches AddItemBarcodeRequest.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Deletes a barcode of an item.
    /// </summary>
    [DataContract]
    public class DeleteItemBarcodeRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string Barcode { get; set; }
    }
}
