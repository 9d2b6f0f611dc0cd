using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Deletes items of a basket, or the whole basket when none are given.
    /// </summary>
    [DataContract]
    public class DeleteBasketRequest : ServiceRequest
    {
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public List<long> ItemIndexes { get; set; }
    }
}
