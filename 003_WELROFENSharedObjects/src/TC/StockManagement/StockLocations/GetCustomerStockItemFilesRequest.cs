/*
 * Request filtering customer stock item files by organisation unit, customer, two profiling
 * criteria and a customer stock name, with a flag for all customer stocks.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStockItemFilesRequest : ServiceRequest
    {
        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string ProfilingCriteria1 { get; set; }

        [DataMember]
        public string ProfilingCriteria2 { get; set; }

        [DataMember]
        public string CustomerStock { get; set; }

        /// <summary>
        /// Defaults to false when it is not sent.
        /// </summary>
        [DataMember]
        public bool WithAllCustomerStocks { get; set; }
    }
}
