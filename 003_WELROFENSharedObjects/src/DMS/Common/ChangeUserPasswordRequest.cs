/*
 * Request naming a user and the new password to set; both are serialized string members.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class ChangeUserPasswordRequest : ServiceRequest
    {
        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public string NewPassword { get; set; }
    }
}
