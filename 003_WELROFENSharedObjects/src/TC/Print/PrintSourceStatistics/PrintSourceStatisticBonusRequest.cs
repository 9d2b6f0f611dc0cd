/*
 * Wraps a single BonusStatisticsParameter in a service request for the bonus statistics print
 * source.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Print.Statistic.Parameters;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Print.PrintSourceStatistics
{
    [DataContract]
    public class PrintSourceStatisticBonusRequest : ServiceRequest
    {
        [DataMember]
        public BonusStatisticsParameter Parameter { get; set; }
    }
}
