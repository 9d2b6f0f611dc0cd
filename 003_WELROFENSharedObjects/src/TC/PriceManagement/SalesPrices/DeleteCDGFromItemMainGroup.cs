/*
 * Request and response for deleting CDG-from-ItemMainGroup entries by a list of long indices; the
 * response declares no members of its own.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.Configuration;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    public class DeleteCDGFromItemMainGroupRequest : ServiceRequest
    {
        [DataMember()]
        public List<long> Indexe { get; set; }
    }


    public class DeleteCDGFromItemMainGroupResponse : ServiceResponse
    {
    }
}
