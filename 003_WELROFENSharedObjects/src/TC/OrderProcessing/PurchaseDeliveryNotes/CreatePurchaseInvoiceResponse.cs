using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Both values stay null when no invoice was created.
    /// </summary>
    [DataContract]
    public class CreatePurchaseInvoiceResponse : ServiceResponse
    {
        /// <summary>
        /// Rechnungsnummer wenn sie erstellt wurde
        /// </summary>
        [DataMember]
        public long? InvoiceNumber { get; set; }
        /// <summary>
        /// Rechnung.Index Wenn erstellt
        /// </summary>
        [DataMember]
        public long? InvoiceInx { get; set; }
    }
}
