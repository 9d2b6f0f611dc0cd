/*
 * Request for history files filtered by customer, two profiling criteria and organisation unit;
 * unlike the current-files request, it has no customer stock name field.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLocations
{
    [DataContract]
    public class GetCustomerStockItemHistoryFilesRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public string ProfilingCriteria1 { get; set; }

        [DataMember]
        public string ProfilingCriteria2 { get; set; }

        [DataMember]
        public long? OrganisationUnit { get; set; }

        [DataMember]
        public bool WithAllCustomerStocks { get; set; }
    }
}
