/*
 * Request contract carrying only the number of the stock transfer note to finish, under the same
 * name that QuickTransferResponse uses to return a note number.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Finishes a stock transfer note.
    /// </summary>
    [DataContract]
    public class FinishQuickTransferRequest : ServiceRequest
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }
    }
}
