/*
 * Returns the numbers that the request produced: a purchase order number and an order number,
 * either of which may be null.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class CreatePurchaseOrderAtOwnOrgUnitResponse : ServiceResponse
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
        
        [DataMember]
        public long? OrderNumber { get; set; }
    }
}
