/*
 * Request contract that logs a user off a cash point. It declares the same four members as
 * LoginRequest, so both sides identify the session the same way.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class LogoffRequest : ServiceRequest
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
