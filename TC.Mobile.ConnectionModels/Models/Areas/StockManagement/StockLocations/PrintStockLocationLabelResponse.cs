using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Result of printing the label.
    /// </summary>
    [DataContract]
    public class PrintStockLocationLabelResponse : ServiceResponse
    {
    }
}
