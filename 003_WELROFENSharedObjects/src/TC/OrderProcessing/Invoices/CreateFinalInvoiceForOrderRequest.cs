/*
 * Requests a final invoice for an order, based on AutomatedTaskServiceRequest. Unlike the
 * down-payment request, its amounts are non-nullable Decimals, so an unset amount arrives as 0.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	[DataContract]
	public class CreateFinalInvoiceForOrderRequest : AutomatedTaskServiceRequest
	{
		[DataMember]
		public Int64? OrderNumber { get; set; }

		[DataMember]
		public Decimal PartialInvoiceAmount { get; set; }

		[DataMember]
		public Decimal PartialInvoiceAmountInclVat { get; set; }
		
        [DataMember]
		public Decimal PurchasePrice { get; set; }

        [DataMember]
        public String TermsOfPayment { get; set; }
	}
}
