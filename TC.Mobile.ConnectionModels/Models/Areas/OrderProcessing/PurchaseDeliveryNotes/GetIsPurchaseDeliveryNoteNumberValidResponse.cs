/*
 * Service answer to a purchase delivery note number check, holding one existence flag.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Whether the purchase delivery note exists.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseDeliveryNoteNumberValidResponse : ServiceResponse
    {
        /// <summary>
        /// A plain bool, so it reads false when never set.
        /// </summary>
        [DataMember]
        public bool PurchaseDeliveryNoteNumberExists { get; set; }
    }
}
