/*
 * Request contract listing, by number, the purchase orders to finish.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Marks purchase orders as finished.
    /// </summary>
    [DataContract]
    public class FinishPurchaseOrdersRequest : ServiceRequest
    {
        /// <summary>
        /// Null, empty or repeated numbers are not rejected here.
        /// </summary>
        [DataMember]
        public List<long> PurchaseOrderNumbers { get; set; }
    }
}
