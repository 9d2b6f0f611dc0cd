/*
 * Reply to setting connection values, with no fields of its own.
 */
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    public class SetDatabaseConnectionValuesResponse : ServiceResponse
    {
    }
}
