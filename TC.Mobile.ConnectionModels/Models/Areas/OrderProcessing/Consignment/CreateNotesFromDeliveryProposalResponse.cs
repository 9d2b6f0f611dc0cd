/*
 * Reply after notes are created from a delivery proposal. For the note and for the invoice it
 * gives the number, the printer name and a printed flag, and it holds one Message for each step
 * that can fail.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Created notes, whether they were printed, and the errors of each step.
    /// </summary>
    [DataContract]
    public class CreateNotesFromDeliveryProposalResponse : ServiceResponse
    {
        [DataMember]
        public long? NoteNumber { get; set; }

        [DataMember]
        public string NotePrinterName { get; set; }

        [DataMember]
        public bool IsNotePrinted { get; set; }

        [DataMember]
        public Message PrintDeliveryNoteErrorMessage { get; set; }

        [DataMember]
        public long? InvoiceNumber { get; set; }

        /// <summary>
        /// Kept apart from the print errors, so creating the invoice and printing it each report
        /// their own failure.
        /// </summary>
        [DataMember]
        public Message CreateInvoiceErrorMessage { get; set; }

        [DataMember]
        public bool IsInvoicePrinted { get; set; }

        [DataMember]
        public string InvoicePrinterName { get; set; }

        [DataMember]
        public Message PrintInvoiceErrorMessage { get; set; }
    }
}
