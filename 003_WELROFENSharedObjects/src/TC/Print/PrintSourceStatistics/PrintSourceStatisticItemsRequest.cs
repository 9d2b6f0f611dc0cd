/*
 * Wraps a single ItemStatisticsParameter in a service request for the item statistics print
 * source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticItemsRequest : ServiceRequest
    {
        [DataMember]
        public ItemStatisticsParameter Parameter { get; set; }
    }
}
