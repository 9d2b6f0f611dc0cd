/*
 * Response contract returning a stock number and a stock location name, the same pair that
 * StockLocationInfo and ItemStockQuantity use to name a location.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// The stock location of a pallet.
    /// </summary>
    [DataContract]
    public class GetPalletStockLocationResponse : ServiceResponse
    {
        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }
    }
}
