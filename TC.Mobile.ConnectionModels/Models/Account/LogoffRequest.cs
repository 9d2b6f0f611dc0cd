using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models;

namespace TC.Mobile.ConnectionModels.Models.Account
{
    /// <summary>
    /// Logs off the session of the connection, or every session of the user.
    /// </summary>
    [DataContract]
    public class LogoffRequest : ServiceRequest
    {
        [DataMember]
        public bool ForAllUserSessions { get; set; }

        /// <summary>
        /// Encrypted application name; blank means the application of the connection.
        /// </summary>
        [DataMember]
        public string ApplicationName { get; set; }
    }
}
