using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Checks that a purchase order is not locked; a lock comes back as an error.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseOrderLockedRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
