using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Stocks
{
    /// <summary>
    /// Result of printing the stock summary.
    /// </summary>
    [DataContract]
    public class PrintStockSummaryResponse : ServiceResponse
    {
    }
}
