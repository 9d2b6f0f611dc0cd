using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockTransfer
{
    /// <summary>
    /// Result of deleting the positions.
    /// </summary>
    [DataContract]
    public class DeleteStockTransferPositionsResponse : ServiceResponse
    {
    }
}
