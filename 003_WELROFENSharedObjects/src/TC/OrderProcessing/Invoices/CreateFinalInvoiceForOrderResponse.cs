/*
 * Response of the automated task that creates a final invoice for an order; it returns an invoice
 * number, which may be null, and a result flag.
 */
using WELROFEN.Globals.WorkFlow;
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class CreateFinalInvoiceForOrderResponse : AutomatedTaskServiceResponse
    {
        /// <summary>
        /// Backing fields for the two properties below; the fields have no DataMember attribute, so
        /// they are serialized only through those properties.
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
