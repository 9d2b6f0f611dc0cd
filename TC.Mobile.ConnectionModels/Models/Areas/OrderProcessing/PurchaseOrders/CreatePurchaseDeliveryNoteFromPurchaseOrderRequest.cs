using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Creates the purchase delivery note of the given number from what is still open of a
    /// purchase order.
    /// </summary>
    [DataContract]
    public class CreatePurchaseDeliveryNoteFromPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
