/*
 * Request naming one order by its number.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders
{
    /// <summary>
    /// Asks for an order.
    /// </summary>
    [DataContract]
    public class GetOrderRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, unlike Order.OrderNumber.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }
    }
}
