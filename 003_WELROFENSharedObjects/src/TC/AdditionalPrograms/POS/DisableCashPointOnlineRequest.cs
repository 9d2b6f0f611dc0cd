/*
 * Request message naming one cash point by an optional number, together with a change reason, to
 * switch that cash point off online.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class DisableCashPointOnlineRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? CashPointNumber
        {
            get;
            set;
        }

        [DataMember]
        public CashRegisterChangeReason Reason
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
