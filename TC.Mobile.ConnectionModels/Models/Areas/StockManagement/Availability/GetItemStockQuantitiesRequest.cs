using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Availability
{
    /// <summary>
    /// Asks for the stock levels of an item.
    /// </summary>
    [DataContract]
    public class GetItemStockQuantitiesRequest : ServiceRequest
    {
        [DataMember]
        public string ItemNumber { get; set; }
    }
}
