/*
 * Empty response message that adds nothing to ServiceResponse.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Commission
{
    public class DeleteCommissionGroupsResponse : ServiceResponse
    {
    }
}
