/*
 * Request and response for reading the down payment invoice data of an order. The request names
 * the order and a list of position indexes. The response returns the amounts, percentage,
 * contribution margin, payment terms, VAT code and rate, and two existence flags. Each response
 * value is kept in a private field declared at the end of the class and exposed through a
 * DataMember property, so only the properties are serialized.
 */
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class GetDownPaymentInvoiceForOrderRequest : ServiceRequest
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OrderNumber { get; set; }
    
        /// <summary>
        /// A null list is what the request carries when the caller sets no position indexes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<long> AposIndexe { get; set; }

    }
    
    [System.Runtime.Serialization.DataContractAttribute]
	public class GetDownPaymentInvoiceForOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Each property below only passes the value through to its field, with no checks or
        /// rounding, so the values are exactly what the sender set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalOrderAmount
        {
            get
            {
                return this._TotalOrderAmount;
            }
            set
            {
                this._TotalOrderAmount = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DownPaymentAmount
        {
            get
            {
                return this._DownPaymentAmount;
            }
            set
            {
                this._DownPaymentAmount = value;
            }
        }

        /// <summary>
        /// The down payment amounts with and without VAT are separate fields; nothing here works
        /// one out from the other using VatRate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal DownPaymentAmountInclVat
        {
            get
            {
                return this._DownPaymentAmountInclVat;
            }
            set
            {
                this._DownPaymentAmountInclVat = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PurchasePrice
        {
            get
            {
                return this._PurchasePrice;
            }
            set
            {
                this._PurchasePrice = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OrderPercent
        {
            get
            {
                return this._OrderPercent;
            }
            set
            {
                this._OrderPercent = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMargin
        {
            get
            {
                return this._ContributionMargin;
            }
            set
            {
                this._ContributionMargin = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TermsOfPayment
        {
            get
            {
                return this._TermsOfPayment;
            }
            set
            {
                this._TermsOfPayment = value;
            }
        }

        /// <summary>
        /// Exists and ExistsPartialInvoice are independent flags; the class does not keep them
        /// consistent with each other or with the amounts.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Exists
        {
            get
            {
                return this._Exists;
            }
            set
            {
                this._Exists = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExistsPartialInvoice
        {
            get
            {
                return this._ExistsPartialInvoice;
            }
            set
            {
                this._ExistsPartialInvoice = value;
            }
        }

        /// <summary>
        /// VatCode is an int and VatRate a decimal; the class does not link the code to the rate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int VatCode
        {
            get
            {
                return this._VatCode;
            }
            set
            {
                this._VatCode = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VatRate
        {
            get
            {
                return this._VatRate;
            }
            set
            {
                this._VatRate = value;
            }
        }

        /// <summary>
        /// Backed by _EX, which starts as an empty string.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EX
        {
            get
            {
                return this._EX;
            }
            set
            {
                this._EX = value;
            }
        }

		/// <summary>
		/// The value-type fields start at zero or false until they are set.
		/// </summary>
		private decimal _TotalOrderAmount;
        
		private decimal _DownPaymentAmount;
        
		private decimal _DownPaymentAmountInclVat;
        
		private decimal _PurchasePrice;
        
		private decimal _OrderPercent;
        
		private decimal _ContributionMargin;
        
		private bool _Exists;
        
		private bool _ExistsPartialInvoice;
        
		private int _VatCode;
        
		private decimal _VatRate;

        /// <summary>
        /// The string fields start empty rather than null, so an instance built in code returns an
        /// empty string from TermsOfPayment and EX until they are set.
        /// </summary>
        private string _TermsOfPayment = string.Empty;

        private string _EX = string.Empty;
    }
}
