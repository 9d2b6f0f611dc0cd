/*
 * Request and response for the add-or-update CDG-from-ItemMainGroup call: the request carries one
 * byte-array payload and the response adds no members of its own.
 */
using System.Data.SqlClient;
using System.Runtime.Serialization;


using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;

namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    public class AddOrUpdateCDGFromItemMainGroupRequest : ServiceRequest
    {
        [DataMember()]
        public byte[] CompressedDataSet { get; set; }
    }


    public class AddOrUpdateCDGFromItemMainGroupResponse : ServiceResponse
    {
    }
}
