/*
 * Request and response for fetching CDG-from-ItemMainGroup data: an optional customer number goes
 * in and a byte-array payload comes back.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;


using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    public class GetCDGFromItemMainGroupRequest : ServiceRequest
    {
        /// <summary>
        /// Nullable, so a request can omit the customer number altogether.
        /// </summary>
        [DataMember()]
        public long? CustomerNumber { get; set; }
    }


    public class GetCDGFromItemMainGroupResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
