/*
 * Order search by order number, customer number or free text, and each criterion can be left
 * unset.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders
{
    /// <summary>
    /// Searches orders.
    /// </summary>
    [DataContract]
    public class SearchOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? OrderNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// The only string criterion, since the other two are nullable longs.
        /// </summary>
        [DataMember]
        public string SearchText { get; set; }
    }
}
