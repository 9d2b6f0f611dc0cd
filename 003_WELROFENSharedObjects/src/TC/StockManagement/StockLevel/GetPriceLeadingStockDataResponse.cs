/*
 * Response whose three fields (stock number, quantity and purchase price) are all nullable, so
 * each can come back empty on its own.
 */
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class GetPriceLeadingStockDataResponse : ServiceResponse
    {
        [DataMember]
        public long? PriceLeadingStockNumber { get; set; }

        [DataMember]
        public decimal? PriceLeadingStockQuantity { get; set; }

        [DataMember]
        public decimal? PriceLeadingPurchasePrice { get; set; }
    }
}
