/*
 * Response contract for registering a cash point online; it reports a single Status.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class RegisterCashPointOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            /// <summary>
            /// Value 0 is the default, so an unset Status reads as GeneralFailure; NotAvailable is
            /// the last member, value 4.
            /// </summary>
            GeneralFailure,
            ConnectionFailure,
            AlreadyRegistered,
            Success,
            NotAvailable
        }

        [DataMember]
        public StatusEnum Status { get; set; }
    }
}
