/*
 * Reply carrying the header of one order as an Order DTO.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders
{
    /// <summary>
    /// Head data of the order.
    /// </summary>
    [DataContract]
    public class GetOrderResponse : ServiceResponse
    {
        /// <summary>
        /// The property is named like its type, and that type comes from the Orders.DTO namespace.
        /// </summary>
        [DataMember]
        public Order Order { get; set; }
    }
}
