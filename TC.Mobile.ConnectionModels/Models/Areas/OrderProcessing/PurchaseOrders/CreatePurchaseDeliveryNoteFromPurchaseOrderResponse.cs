using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// The created purchase delivery note.
    /// </summary>
    [DataContract]
    public class CreatePurchaseDeliveryNoteFromPurchaseOrderResponse : ServiceResponse
    {
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
