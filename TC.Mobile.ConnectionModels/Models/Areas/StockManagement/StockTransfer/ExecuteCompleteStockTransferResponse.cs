using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Result of the transfer and the number of its stock transfer note.
    /// </summary>
    [DataContract]
    public class ExecuteCompleteStockTransferResponse : ServiceResponse
    {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public long? StockTransferNumber { get; set; }
    }
}
