using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Result of deleting.
    /// </summary>
    [DataContract]
    public class DeleteBasketResponse : ServiceResponse
    {
    }
}
