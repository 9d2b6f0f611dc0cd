/*
 * DataContract response with a nested status enum; the enum has no explicit values, so
 * GeneralFailure is 0 and an unset Status reads as GeneralFailure.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SetCashPointFailureOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            GeneralFailure,
            ConnectionFailure,
            Success,
            NotAvailable
        }

        #region Properties

        [DataMember]
        public StatusEnum Status { get; set; }

        #endregion
    }
}
