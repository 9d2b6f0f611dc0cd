using System.Runtime.Serialization;

namespace CyleDor.Common
{
    /// <summary>
    /// Base of the responses of the DORTADOR and shop services that report whether the call
    /// succeeded (Type) rather than a status of LC.Globals.Response.
    /// </summary>
    [DataContract]
    public class ServiceResponse
    {
        /// <summary>
        /// Outcome of a call.
        /// </summary>
        [DataContract(Name = "ServiceResponseResultType")]
        public enum ResultType
        {
            /// <summary>The call did its work.</summary>
            [EnumMember] Success = 0,
            /// <summary>The call failed.</summary>
            [EnumMember] Error = 1
        }

        /// <summary>
        /// Outcome of the call.
        /// </summary>
        [DataMember(Order = 0)]
        public ResultType Type { get; set; }

        /// <summary>
        /// A note on the outcome of a call, of which a response may carry a list.
        /// </summary>
        [DataContract(Name = "ServiceResponseInformation")]
        public class Information
        {
        }

        /// <summary>
        /// Notes on the outcome of the call.
        /// </summary>
        [DataMember(Order = 1)]
        public System.Collections.Generic.List<Information> InformationList { get; set; }
    }
}
