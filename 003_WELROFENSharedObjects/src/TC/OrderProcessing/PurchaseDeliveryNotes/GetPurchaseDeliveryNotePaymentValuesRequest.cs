/*
 * Request type carrying one nullable long that identifies the purchase delivery note whose payment
 * values are requested.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class GetPurchaseDeliveryNotePaymentValuesRequest : ServiceRequest
    {
        /// <summary>
        /// Identifikation des Wareneingangs
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
