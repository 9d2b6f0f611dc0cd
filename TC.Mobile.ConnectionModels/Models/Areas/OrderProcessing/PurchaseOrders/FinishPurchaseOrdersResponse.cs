using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Result of finishing the purchase orders.
    /// </summary>
    [DataContract]
    public class FinishPurchaseOrdersResponse : ServiceResponse
    {
    }
}
