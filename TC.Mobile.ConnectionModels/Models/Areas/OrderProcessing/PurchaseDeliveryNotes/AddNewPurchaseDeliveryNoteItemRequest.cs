/*
 * Request contract that adds one position to a purchase delivery note; only the members marked
 * DataMember travel with the request.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Adds a new position to a purchase delivery note.
    /// </summary>
    [DataContract]
    public class AddNewPurchaseDeliveryNoteItemRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so the request can be sent without a note number.
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// A single position; finishing a note sends a list instead.
        /// </summary>
        [DataMember]
        public PurchaseDeliveryNoteItem Item { get; set; }
    }
}
