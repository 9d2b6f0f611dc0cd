/*
 * DataContract response with its own status enum, separate from the one in
 * SetCashPointFailureOnlineResponse; AlreadyDisabled sits third, so Success is 3 here but 2 in
 * that type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    [DataContract]
    public class SetSecurityUnitFailureOnlineResponse : ServiceResponse
    {
        public enum StatusEnum
        {
            GeneralFailure,
            ConnectionFailure,
            AlreadyDisabled,
            Success,
            NotAvailable
        }

        #region Properties

        [DataMember]
        public StatusEnum Status { get; set; }

        #endregion
    }

}
