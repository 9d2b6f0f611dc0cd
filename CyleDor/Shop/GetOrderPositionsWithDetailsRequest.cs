/*
 * Requests one page of positions for the order at OrderIndex, with a sorting string and a
 * UseUserExit switch.
 */
using System.Runtime.Serialization;
using CyleDor.Common;

namespace CyleDor.Shop
{
	[DataContract]
	public class GetOrderPositionsWithDetailsRequest : ServiceRequest
	{
        [DataMember]
        public long OrderIndex { get; set; }

        /// <summary>
        /// These paging values are plain ints, so any omitted value arrives as 0.
        /// </summary>
        [DataMember]
        public int Page { get; set; }

        [DataMember]
        public int Pagesize { get; set; }

        [DataMember]
        public string Sorting { get; set; }

        [DataMember]
        public bool UseUserExit { get; set; }
    }
}
