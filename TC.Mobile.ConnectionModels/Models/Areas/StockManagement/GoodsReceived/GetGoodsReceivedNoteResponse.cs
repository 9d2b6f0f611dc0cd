/*
 * Response contract that returns the purchase order and supplier numbers as nullable longs, the
 * same two values that GoodsReceivedPurchaseOrderData holds.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived
{
    /// <summary>
    /// A goods received note.
    /// </summary>
    [DataContract]
    public class GetGoodsReceivedNoteResponse : ServiceResponse
    {
        [DataMember]
        public long? PurchaseOrderNumber { get; set; }

        [DataMember]
        public long? SupplierNumber { get; set; }
    }
}
