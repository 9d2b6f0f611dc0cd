using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Asks whether a purchase delivery note number exists.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseDeliveryNoteNumberValidRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
