/*
 * Reply after items are added to a basket, giving the basket number and two lists of BasketItem:
 * the added lines and their follow-up lines.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Added items, follow-up objects to choose, and the basket number.
    /// </summary>
    [DataContract]
    public class AddBasketItemsResponse : ServiceResponse
    {
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public List<BasketItem> Items { get; set; }

        /// <summary>
        /// Follow-up lines point to their parent line through BasketItem.ParentInx.
        /// </summary>
        [DataMember]
        public List<BasketItem> FollowUpItems { get; set; }
    }
}
