/*
 * Answers a login with a single Connection description; unlike the password change response, it
 * carries no DmsConnection.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.Global.LogInOff
{
    [DataContract]
    public class LoginResponse : ServiceResponse
    {
        private DbConnectionInfo _Connection;

        [DataMember]
        public DbConnectionInfo Connection
        {
            get => _Connection;
            set => _Connection = value;
        }
    }
}
