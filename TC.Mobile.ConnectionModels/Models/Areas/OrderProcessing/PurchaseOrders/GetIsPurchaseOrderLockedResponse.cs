using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Result of the lock check.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseOrderLockedResponse : ServiceResponse
    {
    }
}
