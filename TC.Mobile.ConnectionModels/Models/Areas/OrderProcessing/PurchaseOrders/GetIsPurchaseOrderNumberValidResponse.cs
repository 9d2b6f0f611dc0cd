/*
 * Service answer to a purchase order number check, holding one existence flag.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Whether the purchase order exists.
    /// </summary>
    [DataContract]
    public class GetIsPurchaseOrderNumberValidResponse : ServiceResponse
    {
        /// <summary>
        /// A plain bool, so it reads false when never set.
        /// </summary>
        [DataMember]
        public bool PurchaseOrderNumberExists { get; set; }
    }
}
