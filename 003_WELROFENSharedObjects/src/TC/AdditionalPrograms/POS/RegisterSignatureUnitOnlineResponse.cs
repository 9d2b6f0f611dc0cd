/*
 * Response contract for registering a signature unit online; its Status members match the cash
 * point registration result.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class RegisterSignatureUnitOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            /// <summary>
            /// Value 0 is the default, so an unset Status reads as GeneralFailure.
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
