/*
 * Response to adding order positions: it returns the order number and index, plus the indexes of
 * positions as a list of `long`.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class AddOrderPositionsResponse : ServiceResponse
    {
        [DataMember]
        public long? OrderNumber { get; set; }
        [DataMember]
        public long? OrderInx { get; set; }
        [DataMember]
        public List<long> AposInxList { get; set; }

    }
}
