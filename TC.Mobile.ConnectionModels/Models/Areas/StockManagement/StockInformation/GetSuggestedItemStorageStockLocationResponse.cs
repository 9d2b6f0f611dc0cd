/*
 * Response contract returning a single stock location name, under the same property name that the
 * request uses for the user's proposed location.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockInformation
{
    /// <summary>
    /// The suggested stock location.
    /// </summary>
    [DataContract]
    public class GetSuggestedItemStorageStockLocationResponse : ServiceResponse
    {
        [DataMember]
        public string SuggestedStockLocationName { get; set; }
    }
}
