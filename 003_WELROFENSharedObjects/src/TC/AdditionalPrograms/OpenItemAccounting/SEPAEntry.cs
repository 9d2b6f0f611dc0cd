/*
 * One SEPA payment record: payer data with IBAN and BIC, the amount and its references, the import
 * date, assignment and check state, and the matched invoice's figures. Unlike the request classes,
 * it carries no DataContract attribute.
 */
using WELROFEN.Globals.Web;
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    public class SEPAEntry
    {
        public long Inx { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Country { get; set; }
        public string IBAN { get; set; }
        public string BIC { get; set; }
        /// <summary>
        /// Amount is required, while InvoiceAmount and the other invoice figures are nullable, so
        /// an entry can exist before any invoice is matched.
        /// </summary>
        public decimal Amount { get; set; }
        public string IntendedUse { get; set; }
        public string PaymentReference { get; set; }
        public DateTime ImportDate { get; set; }
        public bool Assigned { get; set; }
        public bool FullInvoiceAmount { get; set; }
        public string InvoiceNumber { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public string TransactionId { get; set; }
        public int AssignedVia { get; set; }
        public bool Deleted { get; set; }
        public bool Checked { get; set; }
        public decimal? InvoiceUnpaidAmount { get; set; }

        public decimal? InvoiceAmountWithDiscount { get; set; }
        public string InvoiceName { get; set; }
    }
}
