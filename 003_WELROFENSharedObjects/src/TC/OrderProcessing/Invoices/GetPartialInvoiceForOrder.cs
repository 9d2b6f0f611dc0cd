/*
 * Request and response for reading the partial invoice data of an order. The response returns the
 * order and partial amounts, purchase price, percentage, contribution margin, payment terms, VAT,
 * a maximum partial amount, three existence flags and a byte array data set.
 */
using WELROFEN.Globals.WorkFlow;
using WELROFEN.Globals.Web;
using System;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{

	[System.Runtime.Serialization.DataContractAttribute]
	public class GetPartialInvoiceForOrderRequest : ServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> OrderNumber { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute]
	public class GetPartialInvoiceForOrderResponse : ServiceResponse
    {
        /// <summary>
        /// Decimals arrive as 0 when they are not sent, so a zero amount and a missing one look the
        /// same.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalOrderAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PartialInvoiceAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PartialInvoiceAmountInclVat { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PurchasePrice { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal OrderPercent { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ContributionMargin { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TermsOfPayment { get; set; }

        /// <summary>
        /// The three Exists flags are separate bools, and the contract sets no rule that links
        /// them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExistsPartialInvoice { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExistsFinalInvoice { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExistsInvoice { get; set; }

        /// <summary>
        /// TotalPartialInvoiceAmount and MaxPartialInvoiceAmount are separate decimals next to
        /// PartialInvoiceAmount; nothing here checks that an amount stays below the maximum.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalPartialInvoiceAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal VAT { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal MaxPartialInvoiceAmount { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }
    }

}
