/*
 * Request contract naming a stock transfer note and the positions to delete from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Deletes positions of a stock transfer note.
    /// </summary>
    [DataContract]
    public class DeleteStockTransferPositionsRequest : ServiceRequest
    {
        [DataMember]
        public long? StockTransferNoteNumber { get; set; }

        /// <summary>
        /// The elements are non-nullable longs, but the list itself may be null.
        /// </summary>
        [DataMember]
        public List<long> PositionIndexes { get; set; }
    }
}
