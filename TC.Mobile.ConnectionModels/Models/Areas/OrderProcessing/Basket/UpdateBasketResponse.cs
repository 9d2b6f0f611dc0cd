using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Result of changing the basket.
    /// </summary>
    [DataContract]
    public class UpdateBasketResponse : ServiceResponse
    {
    }
}
