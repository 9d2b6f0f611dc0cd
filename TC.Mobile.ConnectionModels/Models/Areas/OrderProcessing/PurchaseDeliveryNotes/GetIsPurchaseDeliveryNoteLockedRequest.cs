using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Checks that a purchase delivery note is not locked; a lock comes back as an error.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseDeliveryNoteLockedRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
