/*
 * Asks for the delivery address of one purchase order, given by a nullable number.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class PurchaseOrderDeliveryAddressRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
