/*
 * Request contract that logs a user into a cash point, identifying the user by login mode,
 * optional session id, cash point number and username.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class LoginRequest : ServiceRequest
    {
        [DataMember]
        public LoginMode LoginMode { get; set; }

        [DataMember]
        public long? SessionId { get; set; }

        [DataMember]
        public long? CashPointNumber { get; set; }

        [DataMember]
        public string Username { get; set; }
    }
}
