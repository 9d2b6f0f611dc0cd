using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Asks for the delivery note positions a purchase order gives.
    /// </summary>
    [DataContract]
    public class GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
