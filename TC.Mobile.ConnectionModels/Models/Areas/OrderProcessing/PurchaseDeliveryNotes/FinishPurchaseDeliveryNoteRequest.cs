/*
 * Request contract that sends the remaining positions of a purchase delivery note and finishes it;
 * unlike adding a position, it carries a whole list in one call.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Updates the last positions and finishes a purchase delivery note.
    /// </summary>
    [DataContract]
    public class FinishPurchaseDeliveryNoteRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, like the note number in the other note requests.
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        [DataMember]
        public List<PurchaseDeliveryNoteItem> ItemList { get; set; }
    }
}
