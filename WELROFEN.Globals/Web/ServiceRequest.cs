using System.Runtime.Serialization;

namespace WELROFEN.Globals.Web
{
    /// <summary>
    /// Base of every request sent to a web service: it carries the connection string of the
    /// session that a login handed out, which the service opens the database with.
    /// </summary>
    [DataContract]
    public class ServiceRequest
    {
        /// <summary>Connection data of the caller's session (as returned by the login).</summary>
        [DataMember(Order = 0)]
        public string Connection { get; set; }
    }
}
