/*
 * Request and response for the add-or-update CDG-from-IDG call: the request carries one opaque
 * byte-array payload and the response adds nothing to its base type.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;


using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    public class AddOrUpdateCDGFromIDGRequest : ServiceRequest
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }


    public class AddOrUpdateCDGFromIDGResponse : ServiceResponse
    {
    }
}
