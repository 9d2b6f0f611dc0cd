using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Requests an invoice for one goods receipt.
    /// </summary>
    [DataContract]
    public class CreatePurchaseInvoiceRequest : ServiceRequest
    {
        /// <summary>
        /// Identifiziert ein Wareneingang eindeutig
        /// </summary>
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }

        /// <summary>
        /// Benutzt diese Rechnungsnummer zur Buchung der Ausgangsrechnung statt sich eine neue Nummer zu ziehen
        /// </summary>
        [DataMember]
        public long? UseInvoiceNumber { get; set; }

        /// <summary>
        /// Gleich auf True setzen, wenn es sich um Barwareneingänge handelt
        /// </summary>
        [DataMember]
        public bool IsCashSalesInvoice { get; set; }
    }
}
