/*
 * Names a lot number range and a nullable quantity; GenerateLotNumbersResponse maps each generated
 * lot number to a decimal.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.LotNumbers
{
    [DataContract]
    public class GenerateLotNumbersRequest : ServiceRequest
    {
        [DataMember]
        public string LotNumberRangeName { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }
    }
}
