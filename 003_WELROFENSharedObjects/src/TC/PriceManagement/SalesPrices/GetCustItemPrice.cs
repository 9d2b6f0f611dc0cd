/*
 * Request and response for a customer item price lookup. A PriceInfo object and a debug file name
 * go in, and a PriceInfoReturnValues object comes back.
 */
using WELROFEN.Globals.Calculation;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    [DataContract()]
    public class GetCustItemPriceRequest : ServiceRequest
    {
        [DataMember()]
        public PriceInfo PriceInfo { get; set; }
        /// <summary>
        /// A plain string beside the price input; null or empty simply sends no file name.
        /// </summary>
        [DataMember()]
        public string DebugFileName { get; set; }
    }

    [DataContract()]
    public class GetCustItemPriceResponse : ServiceResponse
    {
        [DataMember()]
        public PriceInfoReturnValues PriceInfoReturn { get; set; }
    }
}
