/*
 * Asks for the supplier list used when creating purchase orders; three flags select multi
 * conditions, WithRPPrice and grouping by stock.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    public class GetCreatePurchaseOrdersSupplierListRequest : ServiceRequest
    {
        [DataMember]
        public bool WithMultiConditions { get; set; }

        [DataMember]
        public bool WithRPPrice { get; set; }

        [DataMember]
        public bool GroupByStock { get; set; }
    }
}
