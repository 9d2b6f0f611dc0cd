/*
 * Request type carrying one nullable long that identifies the purchase delivery note for which a
 * cash invoice is created.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    public class CreateCashPurchaseInvoiceRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
