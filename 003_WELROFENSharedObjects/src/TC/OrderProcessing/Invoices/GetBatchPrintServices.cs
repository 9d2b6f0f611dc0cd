/*
 * Three request and response pairs for printing invoices in batches. The first fetches a table of
 * invoices filtered by a date range, three status switches and a list of invoice numbers. The
 * second lists the invoices that have not been printed, and the third sorts a given invoice list.
 * Invoice numbers are long in the first pair and double in the other two.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region GetBatchPrintingTable
	[System.Runtime.Serialization.DataContractAttribute]
	public class GetBatchPrintingTableRequest : ServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> FromDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ToDate { get; set; }

        /// <summary>
        /// The three switches are nullable bools, so each one can be left unset instead of being
        /// forced to true or false.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WithNotPrintedInvoices { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WithNotPdfCreatedInvoices { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> WithZeroPositionInvoices { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<long> InvoiceNumberList { get; set; }

	}

	[System.Runtime.Serialization.DataContractAttribute]
	public class GetBatchPrintingTableResponse : ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet
        {
            get;
            set;
        }
	}
	#endregion

	#region GetNonPrintedInvoicesForInvoiceBatch
	/// <summary>
	/// This request has no members, so it carries only what its ServiceRequest base holds.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute]
	public class GetNonPrintedInvoicesForInvoiceBatchRequest : ServiceRequest
	{
	}

	[System.Runtime.Serialization.DataContractAttribute]
	public class GetNonPrintedInvoicesForInvoiceBatchResponse : ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> InvoiceList
        {
            get;
            set;
        }
	}
	#endregion

	#region SortInvoicesForInvoiceBatch
	/// <summary>
	/// The caller sends invoice numbers here and gets a list back in SortedInvoiceList; the
	/// contract does not state the sort key.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute]
	public class SortInvoicesForInvoiceBatchRequest : ServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> InvoiceList
        {
            get;
            set;
        }
	}

	[System.Runtime.Serialization.DataContractAttribute]
	public class SortInvoicesForInvoiceBatchResponse : ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> SortedInvoiceList
        {
            get;
            set;
        }
	}
	#endregion
}
