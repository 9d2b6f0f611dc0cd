/*
 * Contracts for raising an ad hoc order from a purchase order. The request gives the purchase
 * order, supplier and organisation unit as doubles, along with a manufacturer string and an
 * optional source stock number. The response returns a foreign order number, a delivery date and
 * an error code string.
 */
using WELROFEN.Globals;
using WELROFEN.Globals.Web;
using WELROFEN.SharedObjects.TC.OrderProcessing.Orders;
using WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders;
using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Edifact.AdHoc
{
    [DataContract]
    public class RaiseAdHocOrderFromPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public double PurchaseOrderNumber { get; set; }
        [DataMember]
        public double SupplierNumber { get; set; }
        [DataMember]
        public string Manufacturer { get; set; }
        [DataMember]
        public double OrganisationUnit { get; set; }
        [DataMember]
        public double? DeliveryFromStockNo { get; set; }
    }

    [DataContract]
    public class RaiseAdHocOrderFromPurchaseOrderResponse : ServiceResponse
    {
        [DataMember]
        public string ForeignOrderNo { get; set; }
        /// <summary>
        /// DateTime is not nullable, so a response that has no date still carries DateTime.MinValue
        /// as its default.
        /// </summary>
        [DataMember]
        public DateTime ForeignDeliveryDate { get; set; }
        [DataMember]
        public string ErrorCode { get; set; }
    }
}
