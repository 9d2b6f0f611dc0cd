/*
 * Reply giving the number of the count list produced by cumulation, plus its statistics, which are
 * split per stock into index blocks.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    [DataContract]
    public class CumulateCountListResponse : ServiceResponse
    {
        [DataMember]
        public long? NewCountListNumber { get; set; }

        [DataMember]
        public CountListStatisticsForTransfer CountListStatistics { get; set; }
    }
}
