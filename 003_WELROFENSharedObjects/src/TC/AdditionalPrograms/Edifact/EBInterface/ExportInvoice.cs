/*
 * Contracts for exporting invoices. The request lists InvoiceInfo entries, each pairing an invoice
 * number with its PDF bytes. The response lists ExportedInvoiceInfo entries, each pairing an
 * invoice number with a list of file names.
 */
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.EBInterface
{
    [DataContract]
    public class ExportInvoiceRequest : ServiceRequest
    {
        [DataMember]
        public List<InvoiceInfo> Invoices { get; set; }
    }

    [DataContract]
    public class ExportInvoiceResponse : ServiceResponse
    {
        [DataMember]
        public List<ExportedInvoiceInfo> ExportedInvoices { get; set; }
    }

    [DataContract]
    public class InvoiceInfo
    {
        [DataMember]
        public double InvoiceNumber { get; set; }
        [DataMember]
        public byte[] InvoicePdfBytes { get; set; }
    }

    [DataContract]
    public class ExportedInvoiceInfo
    {
        [DataMember]
        public double InvoiceNumber { get; set; }
        /// <summary>
        /// A list, so a single invoice can map to several file names, or to none.
        /// </summary>
        [DataMember]
        public List<string> ExportedFilenames { get; set; }
    }
}
