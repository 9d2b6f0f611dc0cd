/*
 * Data contracts for importing orders from an uploaded file. The request carries the raw bytes,
 * the file name and the document format, plus the account formats the caller accepts, an optional
 * customer and organisation unit, and ImportOrderOptions. ImportOrderOptions in turn holds a list
 * of CountryCustomer entries. The response returns the processed OrderHeader list, three optional
 * index values and a nullable account format.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;
using WELROFEN.Globals.AdditionalPrograms.Edifact;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.EDI.Orders
{
    [DataContract]
    public class CountryCustomer
    {
        [DataMember]
        public string Country { get; set; }
        [DataMember]
        public long CustomerNumber { get; set; }
    }

    [DataContract]
    public class ImportOrderOptions
    {
        [DataMember]
        public bool CreateNewCustomers { get; set; }

        /// <summary>
        /// A plain List, so nothing in these types prevents two entries from having the same
        /// Country.
        /// </summary>
        [DataMember]
        public List<CountryCustomer> TemplateCustomers { get; set; }

        [DataMember]
        public string CustomerIdentifyProfilingCriterion { get; set; }
    }
    [DataContract]
    public class ImportOrdersRequest : ServiceRequest
    {
        [DataMember]
        public List<EdifactAccountFormat> SupportedAccountFormats { get; set; }

        [DataMember]
        public byte[] Content { get; set; }

        [DataMember]
        public string Filename { get; set; }

        [DataMember]
        public bool Overwrite { get; set; }

        /// <summary>
        /// Nullable, so the request can leave the customer out; null is distinct from customer
        /// number 0, and OrgUnit below works the same way.
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? OrgUnit { get; set; }

        [DataMember]
        public string DocumentFormat { get; set; }

        [DataMember]
        public ImportOrderOptions AdditionalOptions { get; set; }
    }

    [DataContract]
    public class ImportOrdersResponse : ServiceResponse
    {
        [DataMember]
        public List<OrderHeader> ProcessedOrders { get; set; }

        [DataMember]
        public long? EdifactInx { get; set; }

        [DataMember]
        public long? TransactionInx { get; set; }

        [DataMember]
        public long? ContentInx { get; set; }


        /// <summary>
        /// A nullable enum, so the response can carry no account format at all.
        /// </summary>
        [DataMember]
        public EdifactAccountFormat? AccountFormat { get; set; }
    }
}
