using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Asks for the open purchase orders of a supplier.
    /// </summary>
    [DataContract]
    public class GetPurchaseOrdersRequest : ServiceRequest
    {
        [DataMember]
        public long? SupplierNumber { get; set; }
    }
}
