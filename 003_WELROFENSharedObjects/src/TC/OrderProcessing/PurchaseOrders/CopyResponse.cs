/*
 * Returns the number of the copied purchase order; it is nullable, so it may be absent.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract]
    public class CopyResponse : ServiceResponse
    {
        [DataMember]
        public long? TargetPurchaseOrderNumber { get; set; }
    }
}
