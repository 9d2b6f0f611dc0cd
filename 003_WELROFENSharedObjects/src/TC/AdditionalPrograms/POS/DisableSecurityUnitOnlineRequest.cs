/*
 * Request message naming one signature unit by its optional index, with the cash register mode and
 * a change reason. The index is nullable, so a caller that forgets it sends null rather than 0.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class DisableSecurityUnitOnlineRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? SignatureUnitInx
        {
            get;
            set;
        }

        [DataMember]
        public CashRegisterMode CashRegisterMode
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
