/*
 * Request for the check exceptions; it carries no parameters.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    public class GetCheckExceptionsRequest : ServiceRequest
    {
    }
}
