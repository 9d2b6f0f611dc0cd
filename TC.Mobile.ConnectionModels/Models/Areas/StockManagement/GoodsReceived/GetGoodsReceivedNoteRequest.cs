using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.GoodsReceived
{
    /// <summary>
    /// Asks for a goods received note.
    /// </summary>
    [DataContract]
    public class GetGoodsReceivedNoteRequest : ServiceRequest
    {
        [DataMember]
        public long? PurchaseDeliveryNoteNumber { get; set; }
    }
}
