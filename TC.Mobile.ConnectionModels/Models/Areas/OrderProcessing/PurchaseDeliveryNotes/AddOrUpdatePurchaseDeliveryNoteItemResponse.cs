using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Result of updating the positions.
    /// </summary>
    [DataContract]
    public class AddOrUpdatePurchaseDeliveryNoteItemResponse : ServiceResponse
    {
    }
}
