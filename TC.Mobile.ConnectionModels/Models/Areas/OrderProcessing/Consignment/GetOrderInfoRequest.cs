using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Consignment
{
    /// <summary>
    /// Asks for information on an order.
    /// </summary>
    [DataContract]
    public class GetOrderInfoRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }
    }
}
