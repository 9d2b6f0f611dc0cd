using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Result of finishing the note.
    /// </summary>
    [DataContract]
    public class FinishPurchaseDeliveryNoteResponse : ServiceResponse
    {
    }
}
