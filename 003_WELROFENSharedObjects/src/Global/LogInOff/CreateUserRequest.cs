/*
 * Carries a new user's name plus Password and PasswordEncoded, two independent strings that the
 * class never derives from each other.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class CreateUserRequest : ServiceRequest
    {
        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public string PasswordEncoded { get; set; }
    }
}
