/*
 * Wraps a single LoginInfo for the login call; the reference stays null until it is set.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class LoginRequest
    {
        private LoginInfo _LoginInfo;

        [DataMember]
        public LoginInfo LoginInfo
        {
            get => _LoginInfo;
            set => _LoginInfo = value;
        }
    }
}
