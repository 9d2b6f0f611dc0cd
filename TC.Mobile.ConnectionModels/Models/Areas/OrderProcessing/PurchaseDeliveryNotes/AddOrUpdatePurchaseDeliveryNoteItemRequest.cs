/*
 * Request carrying positions for one purchase delivery note. Each position is a
 * PurchaseDeliveryNoteItem with quantity, stock place and serial or lot quantities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Updates positions of a purchase delivery note.
    /// </summary>
    [DataContract]
    public class AddOrUpdatePurchaseDeliveryNoteItemRequest : ServiceRequest
    {
        /// <summary>
        /// Plain long, so a missing number arrives as 0.
        /// </summary>
        [DataMember]
        public long PurchaseDeliveryNoteNumber { get; set; }

        [DataMember]
        public List<PurchaseDeliveryNoteItem> ItemList { get; set; }
    }
}
