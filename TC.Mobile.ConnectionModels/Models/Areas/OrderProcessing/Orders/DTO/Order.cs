/*
 * Serializable header of an order. It holds the order numbers, the customer with name and address,
 * terms, category, keyword, delivery date, shipping type and purchase order number.
 */
using System;
using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Orders.DTO
{
    /// <summary>
    /// Head data of an order.
    /// </summary>
    [DataContract]
    public class Order
    {
        /// <summary>
        /// Non-nullable, unlike the nullable order numbers in the requests, so a missing value
        /// arrives as 0.
        /// </summary>
        [DataMember]
        public long OrderNumber { get; set; }

        [DataMember]
        public long OrderIndex { get; set; }

        [DataMember]
        public long CustomerNumber { get; set; }

        [DataMember]
        public string Name1 { get; set; }

        [DataMember]
        public string Street { get; set; }

        [DataMember]
        public string PostCode { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Keyword { get; set; }

        [DataMember]
        public string Category { get; set; }

        /// <summary>
        /// The only value-type field here that can be null, so an order may have no delivery date.
        /// </summary>
        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        [DataMember]
        public string DeliveryTerms { get; set; }

        [DataMember]
        public string PaymentTerms { get; set; }

        [DataMember]
        public string ShippingType { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }
    }
}
