using System.Runtime.Serialization;

namespace WELROFEN.Globals.Web
{
    /// <summary>
    /// Outcome of a service call as the base response reports it.
    /// </summary>
    [DataContract]
    public enum ServiceResponseStatus
    {
        /// <summary>The call did its work.</summary>
        [EnumMember] Success = 0,
        /// <summary>The call did its work but has something to tell (see ErrorMessage).</summary>
        [EnumMember] Warning = 1,
        /// <summary>The call failed (see ErrorMessage).</summary>
        [EnumMember] Error = 2
    }

    /// <summary>
    /// Base of every response of a web service: the status of the call and, where it failed,
    /// the message that tells why. Responses without fields of their own carry only this.
    /// </summary>
    [DataContract]
    public class ServiceResponse
    {
        /// <summary>
        /// Status and message of one part of the work (for example one position of a posting),
        /// where a response reports them per part.
        /// </summary>
        [DataContract(Name = "ServiceResponseInformation")]
        public class Information
        {
            /// <summary>Status of the part.</summary>
            [DataMember]
            public ServiceResponseStatus Status { get; set; }

            /// <summary>Text of the warning or error, empty on success.</summary>
            [DataMember]
            public string Message { get; set; }
        }

        /// <summary>Status of the call; Success unless the service sets another.</summary>
        [DataMember(Order = 0)]
        public ServiceResponseStatus Status { get; set; }

        /// <summary>Text of the warning or error, empty on success.</summary>
        [DataMember(Order = 1)]
        public string ErrorMessage { get; set; }
    }
}
