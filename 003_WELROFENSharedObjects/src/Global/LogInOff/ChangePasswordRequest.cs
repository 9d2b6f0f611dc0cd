/*
 * Carries a password change request: the user name, old password and new password travel as
 * already-encrypted strings, and the class itself encrypts or validates nothing.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class ChangePasswordRequest : ServiceRequest
    {
        [DataMember]
        public string UsernameEncrypted { get; set; }
        [DataMember]
        public string OldPasswordEncrypted { get; set; }
        [DataMember]
        public string NewPasswordEncrypted { get; set; }
    }
}
