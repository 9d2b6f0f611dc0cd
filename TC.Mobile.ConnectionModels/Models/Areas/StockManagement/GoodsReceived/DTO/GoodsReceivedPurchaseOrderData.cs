using System.Runtime.Serialization;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived.DTO
{
    /// <summary>
    /// A purchase order as goods received sees it.
    /// </summary>
    [DataContract]
    public class GoodsReceivedPurchaseOrderData
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public long? SupplierNumber { get; set; }
    }
}
