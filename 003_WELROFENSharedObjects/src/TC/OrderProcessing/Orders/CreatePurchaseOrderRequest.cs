/*
 * Requests a purchase order. It carries a supplier number, an organisation unit, a keyword or a
 * flag to take the keyword from the order, and an optional existing purchase-order number. It also
 * carries delivery-address flags, item and index lists, switches that take price, quantity unit,
 * delivery date and long text from the order, and supplier references.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.WorkFlow;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Orders
{
    [DataContract]
    public class CreatePurchaseOrderRequest : AutomatedTaskServiceRequest
    {
        /// <summary>
        /// SupplierNumber is a Double, while OrganisationUnit and PurchaseOrderNumber are Int64, so
        /// callers must convert each one accordingly.
        /// </summary>
        [DataMember]
        public Double? SupplierNumber { get; set; }

        [DataMember]
        public Int64? OrganisationUnit { get; set; }

        [DataMember]
        public String Keyword { get; set; }

        [DataMember]
        public Boolean KeywordFromOrder { get; set; }

        [DataMember]
        public Int64? PurchaseOrderNumber { get; set; }

        /// <summary>
        /// These two address flags are independent, and nothing here stops both from being true.
        /// </summary>
        [DataMember]
        public Boolean DeliveryAddress_OrderAddress { get; set; }

        [DataMember]
        public Boolean DeliveryAddress_OrderDeliveryAddress { get; set; }

        /// <summary>
        /// AposinxList carries item objects, while AnfposinxList carries bare Double indexes. Both
        /// stay null unless assigned.
        /// </summary>
        [DataMember]
        public List<CreatePurchaseOrderItem> AposinxList { get; set; }

        [DataMember]
        public List<Double> AnfposinxList { get; set; }

        [DataMember]
        public Boolean IsThirdPartyOrder { get; set; }

        [DataMember]
        public Boolean UsePurchasePriceFromOrder { get; set; }

        [DataMember]
        public Boolean UseStockQuantityUnit { get; set; }

        [DataMember]
        public Boolean UseDeliveryDateFromOrder { get; set; }

        [DataMember]
        public Boolean UseLongtextFromOrder { get; set; }

        [DataMember]
        public Boolean IsFrameOrder { get; set; }

        [DataMember]
        public String SupplierOrderNumber { get; set; }

        [DataMember]
        public String SupplierOfferNumber { get; set; }

        [DataMember]
        public DateTime? SupplierOfferDate { get; set; }

        [DataMember]
        public String ShippingMethod { get; set; }
    }
}
