/*
 * Service answer giving the matching purchase orders as bare numbers, without order details.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Numbers of the purchase orders.
    /// </summary>
    [DataContract]
    public class GetPurchaseOrdersResponse : ServiceResponse
    {
        /// <summary>
        /// Numbers only; nothing here keeps them unique or sorted.
        /// </summary>
        [DataMember]
        public List<long> PurchaseOrderNumbers { get; set; }
    }
}
