using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Result of deleting a barcode.
    /// </summary>
    [DataContract]
    public class DeleteItemBarcodeResponse : ServiceResponse
    {
    }
}
