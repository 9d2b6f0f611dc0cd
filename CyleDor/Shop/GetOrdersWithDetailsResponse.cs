/*
 * Page of detailed orders, each an ExportOrderWithDetailsData, with Count kept as a separate int.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using LC.Globals;

namespace CyleDor.Shop
{
    [DataContract]
    public class GetOrdersWithDetailsResponse : Response
    {
        [DataMember]
        public List<ExportOrderWithDetailsData> Orders { get; set; }

        [DataMember]
        public int Count { get; set; }
    }
}
