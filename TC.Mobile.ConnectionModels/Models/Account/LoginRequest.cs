/*
 * Request data contract that carries only the login data; only members marked DataMember are
 * serialized.
 */
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Logs a user in.
    /// </summary>
    [DataContract]
    public class LoginRequest : ServiceRequest
    {
        [DataMember]
        public LoginInfo LoginInfo { get; set; }
    }
}
