/*
 * Returns the note's items as QuickTransferItem entries, next to the Status and Messages of
 * ServiceResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Items of a stock transfer note.
    /// </summary>
    [DataContract]
    public class GetQuickTransferItemsResponse : ServiceResponse
    {
        /// <summary>
        /// Null unless the service fills it.
        /// </summary>
        [DataMember]
        public List<QuickTransferItem> Items { get; set; }
    }
}
