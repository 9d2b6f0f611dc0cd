/*
 * Response data contract returning a list of StockTransferInfo entries, each pairing a transfer
 * number with a stock email address.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseOrders
{
    [DataContract()]
    public class CreateStockTransferResponse : ServiceResponse
    {
        /// <summary>
        /// Specifies the StockTransferInfo.
        /// </summary>
        [DataMember()]
        public List<StockTransferInfo> StockTransferInfo { get; set; }
    }

    /// <summary>
    /// Entry in the response list; StockTransferNumber is non-nullable, so an entry left unset
    /// reports 0.
    /// </summary>
    public class StockTransferInfo
    {
        [DataMember()]
        public double StockTransferNumber { get; set; }

        [DataMember()]
        public string StockEmailAddress { get; set; }
    }
}
