/*
 * Request that turns a basket into an order. Besides the basket number it carries the order header
 * values: customer, employee, terms, category, keyword, shipping type, delivery date, discount and
 * purchase order number, plus two flags for extra documents.
 */
using System;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket
{
    /// <summary>
    /// Creates an order from a basket, into a given order or a new one.
    /// </summary>
    [DataContract]
    public class CreateOrderFromBasketRequest : ServiceRequest
    {
        /// <summary>
        /// Source basket, the same number that BasketNumber carries in the basket responses.
        /// </summary>
        [DataMember]
        public long? BasketNumber { get; set; }

        [DataMember]
        public long? TanInx { get; set; }

        /// <summary>
        /// Existing order to add to; null creates a new order.
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }

        /// <summary>
        /// Flags are plain bool, so a flag left unset arrives as false.
        /// </summary>
        [DataMember]
        public bool CreateDeliveryNote { get; set; }

        [DataMember]
        public bool CreateConsignmentNote { get; set; }

        [DataMember]
        public long? CustomerNumber { get; set; }

        [DataMember]
        public long? EmployeeNumber { get; set; }

        [DataMember]
        public string Agreement { get; set; }

        [DataMember]
        public string Category { get; set; }

        [DataMember]
        public string Keyword { get; set; }

        [DataMember]
        public string ShippingType { get; set; }

        [DataMember]
        public DateTime? DeliveryDate { get; set; }

        /// <summary>
        /// Decimal keeps exact base-10 amounts, so a discount of 2.5 arrives as 2.5 without binary
        /// rounding.
        /// </summary>
        [DataMember]
        public decimal? FinalDiscount { get; set; }

        [DataMember]
        public string PaymentTerms { get; set; }

        [DataMember]
        public string DeliveryTerms { get; set; }

        [DataMember]
        public string PurchaseOrderNumber { get; set; }
    }
}
