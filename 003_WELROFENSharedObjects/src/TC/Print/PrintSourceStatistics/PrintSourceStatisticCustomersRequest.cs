/*
 * Wraps a single CustomerStatisticsParameter in a service request for the customer statistics
 * print source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticCustomersRequest : ServiceRequest
    {
        [DataMember]
        public CustomerStatisticsParameter Parameter { get; set; }
    }
}
