/*
 * Answers the users' BO settings update with base response fields only.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.Users
{
    [DataContract]
    public class UpdateUsersBOSettingsResponse : ServiceResponse
    {
    }
}
