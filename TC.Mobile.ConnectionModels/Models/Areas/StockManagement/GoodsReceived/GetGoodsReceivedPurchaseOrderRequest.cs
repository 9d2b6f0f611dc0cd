using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived
{
    /// <summary>
    /// Asks for a purchase order to receive goods for.
    /// </summary>
    [DataContract]
    public class GetGoodsReceivedPurchaseOrderRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }
    }
}
