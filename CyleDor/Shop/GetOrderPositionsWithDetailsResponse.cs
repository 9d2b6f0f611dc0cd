/*
 * One page of order positions; Count is a separate int that is not derived from the list's length.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using LC.Globals;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetOrderPositionsWithDetailsResponse : Response
    {
        [DataMember]
        public List<ExportOrderWithDetailsItem> OrderPositions { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
