/*
 * Reply carrying the UserPrivileges object found for the requested user or group.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetUserPrivilegesResponse : ServiceResponse
    {
        [DataMember()]
        public UserPrivileges User { get; set; }
    }
}
