/*
 * Execute request for a down-payment invoice on one order. The amount can be given net or
 * including VAT, or as a percentage. The request also carries a purchase price, terms of payment,
 * a VAT code and rate, and the indexes of the positions involved.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreateDownPaymentInvoiceRequest : ExecuteRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public decimal? DownPaymentAmount { get; set; }
        [DataMember]
        public decimal? DownPaymentAmountInclVat { get; set; }
        /// <summary>
        /// `DownPaymentPercent`, `VatCode` and `VatRate` are non-nullable, so an unset value reads
        /// as 0 rather than null.
        /// </summary>
        [DataMember]
        public decimal DownPaymentPercent { get; set; }
        [DataMember]
        public decimal? PurchasePrice { get; set; }
        [DataMember]
        public string TermsOfPayment { get; set; }
        [DataMember]
        public int VatCode { get; set; }
        [DataMember]
        public decimal VatRate { get; set; }
        [DataMember]
        public List<long> AposIndexe { get; set; }
    }
}
