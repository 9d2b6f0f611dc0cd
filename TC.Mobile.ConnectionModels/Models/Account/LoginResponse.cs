using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Result of a login.
    /// </summary>
    [DataContract]
    public class LoginResponse : ServiceResponse
    {
        /// <summary>
        /// The full connection info that later requests send as Connection.
        /// </summary>
        [DataMember]
        public string ConnectionString { get; set; }

        [DataMember]
        public string UserLanguage { get; set; }

        /// <summary>
        /// True when the login gave no connection info, because the user already has a session.
        /// </summary>
        [DataMember]
        public bool AlreadyLoggedIn { get; set; }
    }
}
