using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Creates a purchase delivery note from a purchase order.
    /// </summary>
    [DataContract]
    public class CreatePurchaseDeliveryNoteFromPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
