/*
 * Response that adds no members of its own to its ServiceResponse base.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.StockManagement.SerialNumbers
{
    public class CheckSerialNumberValidityResponse : ServiceResponse
    {
    }
}
