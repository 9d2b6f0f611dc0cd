using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived.DTO;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived
{
    /// <summary>
    /// The purchase order; not read when it is locked.
    /// </summary>
    [DataContract]
    public class GetGoodsReceivedPurchaseOrderResponse : ServiceResponse
    {
        [DataMember]
        public bool IsLocked { get; set; }

        [DataMember]
        public GoodsReceivedPurchaseOrderData PurchaseOrderData { get; set; }
    }
}
