using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.StockLocations
{
    /// <summary>
    /// Asks for the stock location of a pallet.
    /// </summary>
    [DataContract]
    public class GetPalletStockLocationRequest : ServiceRequest
    {
        [DataMember]
        public string PalletNumber { get; set; }
    }
}
