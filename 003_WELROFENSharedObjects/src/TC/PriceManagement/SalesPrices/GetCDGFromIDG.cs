/*
 * Request and response for fetching CDG-from-IDG data: the request has no members of its own and
 * the response returns a byte-array payload.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;


using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Configuration;
using WELROFEN.Globals.Web;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    public class GetCDGFromIDGRequest : ServiceRequest
    {
    }


    public class GetCDGFromIDGResponse : ServiceResponse
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }
}
