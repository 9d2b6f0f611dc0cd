/*
 * Wraps a single SupplierStatisticsParameter in a service request for the supplier statistics
 * print source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticSupplierRequest : ServiceRequest
    {
        [DataMember]
        public SupplierStatisticsParameter Parameter { get; set; }
    }
}
