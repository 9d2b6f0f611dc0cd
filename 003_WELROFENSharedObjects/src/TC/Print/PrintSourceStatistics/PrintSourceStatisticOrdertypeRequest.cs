/*
 * Wraps a single OrdertypeStatisticsParameter in a service request for the order type statistics
 * print source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticOrdertypeRequest : ServiceRequest
    {
        [DataMember]
        public OrdertypeStatisticsParameter Parameter { get; set; }
    }
}
