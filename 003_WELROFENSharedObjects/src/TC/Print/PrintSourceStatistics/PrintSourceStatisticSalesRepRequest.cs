/*
 * Wraps a single SalesRepStatisticsParameter in a service request for the sales rep statistics
 * print source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticSalesRepRequest : ServiceRequest
    {
        [DataMember]
        public SalesRepStatisticsParameter Parameter { get; set; }
    }
}
