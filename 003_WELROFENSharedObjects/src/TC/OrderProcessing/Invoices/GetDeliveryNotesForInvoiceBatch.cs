/*
 * Request for the delivery notes to include in an invoice batch. It can filter by note type,
 * company, organisation units, stocks, sales representatives, customer, countries, categories, the
 * UnitInvoice settings, delivery date range, earliest invoice date and delivery address. The
 * response returns the notes as a byte array data set.
 */
using WELROFEN.Globals.WorkFlow;
using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Invoices
{
	#region GetDeliveryNotesForInvoiceBatch
	[System.Runtime.Serialization.DataContractAttribute]
	public class GetDeliveryNotesForInvoiceBatchResponse : ServiceResponse
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CompressedDataSet { get; set; }

    }
	[System.Runtime.Serialization.DataContractAttribute]
	public class GetDeliveryNotesForInvoiceBatchRequest : ServiceRequest
	{
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DeliveryNoteTypeForInvoiceBatch DeliveryNoteType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CompanyNumber { get; set; }

        /// <summary>
        /// The list filters hold numbers as doubles, while CompanyNumber and DeliveryAddress are
        /// longs; a filter the caller leaves unset arrives as a null list.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> OrganisationUnits { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> StockNumbers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<double> SalesRepresentative { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<double> CustomerNumber { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> Countries { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<string> Categories { get; set; }

        /// <summary>
        /// UnitInvoiceSign and UnitInvoiceCycle are nullable, so each can be left out of the filter
        /// on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> UnitInvoiceSign { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> UnitInvoiceCycle { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DateTime> FromDeliveryDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DateTime> ToDeliveryDate { get; set; }

        /// <summary>
        /// Plain bools such as this one arrive as false when unset, unlike the nullable filters.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyEUCountries { get; set; }

        /// <summary>
        /// A free-text condition sent as a plain string; the contract sets no format or limit on
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WhereCondition { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<DateTime> EarliestInvoiceOn { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool SpecialContractCustomers { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> DeliveryAddress { get; set; }
    }
    #endregion
}
