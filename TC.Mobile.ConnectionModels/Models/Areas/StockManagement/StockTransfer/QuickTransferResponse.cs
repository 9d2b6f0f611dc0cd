using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// The stock transfer note and, when all items share them, source and target.
    /// </summary>
    [DataContract]
    public class QuickTransferResponse : ServiceResponse
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }

        [DataMember]
        public long? SourceStockNumber { get; set; }

        [DataMember]
        public string SourceStockLocationName { get; set; }

        [DataMember]
        public long? TargetStockNumber { get; set; }

        [DataMember]
        public string TargetStockLocationName { get; set; }
    }
}
