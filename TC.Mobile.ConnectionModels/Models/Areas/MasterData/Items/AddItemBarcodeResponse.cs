using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Result of adding a barcode.
    /// </summary>
    [DataContract]
    public class AddItemBarcodeResponse : ServiceResponse
    {
    }
}
