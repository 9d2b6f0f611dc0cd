/*
 * Reply describing one invoice for a SEPA import: its unpaid amount, its amount with discount, its
 * full amount and a name, plus an Exists flag. The amounts are nullable and Exists is false unless
 * set, so a reply about an invoice that was not found can carry nulls.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.OpenItemAccounting
{
    [DataContract]
    public class GetInvoiceInfoForSEPAImportResponse : ServiceResponse
    {
        [DataMember]
        public decimal? InvoiceUnpaidAmount { get; set; }

        [DataMember]
        public decimal? InvoiceAmountWithDiscount { get; set; }

        [DataMember]
        public decimal? InvoiceAmount { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool Exists { get; set; }
    }
}
