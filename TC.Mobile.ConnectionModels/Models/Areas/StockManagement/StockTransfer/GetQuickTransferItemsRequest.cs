using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Asks for the items of a stock transfer note.
    /// </summary>
    [DataContract]
    public class GetQuickTransferItemsRequest : ServiceRequest
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }

        [DataMember]
        public bool AvailableSerialNumbersOnly { get; set; }
    }
}
