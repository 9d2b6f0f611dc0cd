using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Answer to creating a purchase delivery note; on success no further data.
    /// </summary>
    [DataContract]
    public class CreatePurchaseDeliveryNoteFromPurchaseOrderResponse : ServiceResponse
    {
    }
}
