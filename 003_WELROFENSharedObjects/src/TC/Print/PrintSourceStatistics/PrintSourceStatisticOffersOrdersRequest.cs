/*
 * Wraps a single OffersOrdersStatisticsParameter in a service request for the offers and orders
 * statistics source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticOffersOrdersRequest : ServiceRequest
    {
        [DataMember]
        public OffersOrdersStatisticsParameter Parameter { get; set; }
    }
}
