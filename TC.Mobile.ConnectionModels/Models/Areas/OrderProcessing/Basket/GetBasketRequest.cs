using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Asks for a basket with its items and customer.
    /// </summary>
    [DataContract]
    public class GetBasketRequest : ServiceRequest
    {
        [DataMember]
        public long? BasketNumber { get; set; }
    }
}
