using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Asks whether a purchase order number exists.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseOrderNumberValidRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
