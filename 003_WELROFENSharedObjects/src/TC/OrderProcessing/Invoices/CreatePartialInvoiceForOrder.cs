/*
 * Contract for the automated task that creates a partial invoice for an order. The request carries
 * the order number, the amount with and without VAT, the purchase price and the payment terms. The
 * response returns an invoice number, which may be null, and a result flag.
 */
using WELROFEN.Globals.WorkFlow;
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreatePartialInvoiceForOrderRequest : AutomatedTaskServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OrderNumber { get; set; }

        /// <summary>
        /// The amounts with and without VAT are sent as separate decimals, and nothing in the
        /// contract derives one from the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PartialInvoiceAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PartialInvoiceAmountInclVat { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PurchasePrice { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TermsOfPayment { get; set; }

    }
    [System.Runtime.Serialization.DataContractAttribute]
	public class CreatePartialInvoiceForOrderResponse : AutomatedTaskServiceResponse
	{
        /// <summary>
        /// Backing fields, serialized only through the DataMember properties below.
        /// </summary>
        private System.Nullable<long> _InvoiceNo;

        private bool _Result;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> InvoiceNo
        {
            get
            {
                return this._InvoiceNo;
            }
            set
            {
                this._InvoiceNo = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
	}
}
