/*
 * Search reply holding a list of SearchedOrder hits, a flag for a cut list and a full Order
 * header.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders
{
    /// <summary>
    /// Found orders; FoundManyMore when the list was cut.
    /// </summary>
    [DataContract]
    public class SearchOrderResponse : ServiceResponse
    {
        [DataMember]
        public List<SearchedOrder> Orders { get; set; }

        [DataMember]
        public bool FoundManyMore { get; set; }

        /// <summary>
        /// Full header beside the short hits, which hold only an order number and a customer
        /// number.
        /// </summary>
        [DataMember]
        public Order Order { get; set; }
    }
}
