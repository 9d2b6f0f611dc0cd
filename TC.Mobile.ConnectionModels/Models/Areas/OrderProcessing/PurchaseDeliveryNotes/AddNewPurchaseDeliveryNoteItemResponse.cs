/*
 * Reply returning the Weposinx of the newly added purchase delivery note position.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// The added position.
    /// </summary>
    [DataContract]
    public class AddNewPurchaseDeliveryNoteItemResponse : ServiceResponse
    {
        /// <summary>
        /// Same key as PurchaseDeliveryNoteItem.Weposinx.
        /// </summary>
        [DataMember]
        public long? Weposinx { get; set; }
    }
}
