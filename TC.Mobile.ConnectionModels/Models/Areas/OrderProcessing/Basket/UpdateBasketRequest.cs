/*
 * Request to change the header of an existing basket, named by BasketNumber: its customer,
 * delivery date, purchase order number and shipping type.
 */
using System;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Changes the customer and header data of a basket.
    /// </summary>
    [DataContract]
    public class UpdateBasketRequest : ServiceRequest
    {
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Nullable, so a request can leave the delivery date unset.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }

        [DataMember]
        public string ShippingType { get; set; }
    }
}
