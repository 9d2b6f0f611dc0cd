/*
 * Response contract for the properties of a stock location: a nullable numeric location number and
 * a plain bool pallet flag that defaults to false when unset.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Properties of a stock location.
    /// </summary>
    [DataContract]
    public class GetStockLocationPropertiesResponse : ServiceResponse
    {
        [DataMember]
        public long? StockLocationNumber { get; set; }

        [DataMember]
        public bool IsPallet { get; set; }
    }
}
