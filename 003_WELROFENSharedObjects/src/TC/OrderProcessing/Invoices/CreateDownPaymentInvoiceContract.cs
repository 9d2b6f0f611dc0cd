/*
 * Requests a down-payment invoice for an order, with the amount both net and including VAT, a
 * purchase price and payment terms. The response returns the created invoice number, which is null
 * when the service sets none.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.SharedObjects.WorkFlow.AutomatedTasks;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [DataContract]
    public class CreateDownPaymentInvoiceRequest : ExecuteRequest
    {
        [DataMember]
        public Int64? OrderNumber { get; set; }
        
        /// <summary>
        /// The net amount and the VAT-inclusive amount are independent nullable values, and nothing
        /// here derives one from the other.
        /// </summary>
        [DataMember]
        public Decimal? DownPaymentAmount { get; set; }
  
        [DataMember]
        public Decimal? DownPaymentAmountInclVat { get; set; }
        
        [DataMember]
        public Decimal? PurchasePrice { get; set; }

        [DataMember]
        public String TermsOfPayment { get; set; }
    }

	[DataContract]
    public class CreateDownPaymentInvoiceResponse : ExecuteResponse
    {
		[DataMember]
		public Int64? InvoiceNumber { get; set; }
    }
}
