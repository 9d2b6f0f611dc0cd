/*
 * Describes one entry of the invoice export queue as a flat record: the invoice and delivery note
 * it belongs to, the recipient's address and tax identifiers, totals, and the approval, export and
 * acceptance state, each with its own date and message. HistoryItems holds further ExportQueueItem
 * objects, so one item can nest others. GetExportQueueResponse returns these items either as a
 * list or in compressed form.
 */
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.Invoices
{
    /// <summary>
    /// Marked [Serializable] rather than [DataContract], so formatters that honour that attribute
    /// serialize its fields, which here are the hidden backing fields of the auto-properties.
    /// </summary>
    [Serializable]
    public class ExportQueueItem
    {
        public long? Inx { get; set; }
        public long? InvoiceNumber { get; set; }
        public long? DeliveryNoteNumber { get; set; }
        public string AccountFormat { get; set; }
        public string Name1 { get; set; }
        public string Name1Invoice { get; set; }
        public string Name2 { get; set; }
        public string Keyword { get; set; }
        public long? CustomerNumber { get; set; }
        public long? CustomerNumberInvoice { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public DateTime? DeliveryNoteDate { get; set; }
        public string Street { get; set; }
        public string Country { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public long? AccountNumber { get; set; }
        public string Currency { get; set; }
        public long? OrgUnit { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string UIDCountry { get; set; }
        public string UIDCode { get; set; }
        /// <summary>
        /// Amounts are non-nullable decimals, so an unset total reads as 0 rather than null.
        /// </summary>
        public decimal TotalPrice { get; set; }
        public decimal TotalPriceIncl { get; set; }
        public decimal VatPrice { get; set; }
        /// <summary>
        /// SupplierNumber is a string here, while the request types carry it as long?.
        /// </summary>
        public string SupplierNumber { get; set; }
        public bool IsCreditNote { get; set; }
        public bool IsApproved { get; set; }
        public DateTime? ApprovalDate { get; set; }
        public ExportQueueExportedStatus ExportedStatus { get; set; }
        public DateTime? ExportedDate { get; set; }
        public string ExportedMessage { get; set; }
        public ExportQueueAcceptedStatus AcceptedStatus { get; set; }
        public DateTime? AcceptedDate { get; set; }
        public string AcceptedMessage { get; set; }
        public bool IsFailed { get; set; }

        public string PartnerDocumentNumber { get; set; }

        public string CreationUser { get; set; }
        public DateTime? CreationDate { get; set; }
        public string ModifiedUser { get; set; }
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Not initialized, so it is null until set; readers should check it before iterating.
        /// </summary>
        public List<ExportQueueItem> HistoryItems { get; set; }
    }
}
