/*
 * Empty request message with no members beyond ServiceRequest.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class GetCommissionGroupsRequest : ServiceRequest
    {
    }
}
