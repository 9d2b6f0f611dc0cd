/*
 * Response contract that reports the outcome of enabling a cash point online as a single Status
 * value.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class EnableCashPointOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            /// <summary>
            /// Value 0 is the enum default, so a response whose Status is never assigned reads as
            /// GeneralFailure.
            /// </summary>
            GeneralFailure,
            ConnectionFailure,
            Success
        }

        [DataMember]
        public StatusEnum Status { get; set; }
    }
}
