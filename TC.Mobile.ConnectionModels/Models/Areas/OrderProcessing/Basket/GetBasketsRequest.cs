using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Asks for the baskets of a customer.
    /// </summary>
    [DataContract]
    public class GetBasketsRequest : ServiceRequest
    {
        [DataMember]
        public long? CustomerNumber { get; set; }
    }
}
