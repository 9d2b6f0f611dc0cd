/*
 * Asks to delete purchase order data, identified by a nullable index or number.
 * DeleteOnlyPositions and PositionIndexList narrow the request to single positions.
 */
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class DeleteRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderInx { get; set; }

        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public bool DeleteOnlyPositions { get; set; }

        [DataMember]
        public List<long> PositionIndexList { get; set; }
    }
}
