/*
 * Response contract that reports the outcome of enabling a security unit online; AlreadyEnabled is
 * a distinct result from Success.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class EnableSecurityUnitOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            /// <summary>
            /// Value 0 is the enum default, so a Status that is never assigned reads as
            /// GeneralFailure.
            /// </summary>
            GeneralFailure,
            ConnectionFailure,
            AlreadyEnabled,
            Success
        }

        [DataMember]
        public StatusEnum Status { get; set; }
    }
}
