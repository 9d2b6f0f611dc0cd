/*
 * Request contract for items plus order details; BasketNumber and CustomerNumber are nullable, so
 * either may be left out, and every property is serialized through DataMember.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Adds items to a basket; without a basket number a new basket is made.
    /// </summary>
    [DataContract]
    public class AddBasketItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public List<BasketItem> Items { get; set; }

        /// <summary>
        /// Unlike the nullable numbers, this bool is always sent and is false unless set.
        /// </summary>
        [DataMember]
        public bool CheckAvailableStockLevel { get; set; }

        /// <summary>
        /// Plain strings that stay null when the caller does not set them.
        /// </summary>
        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string ShippingType { get; set; }
    }
}
