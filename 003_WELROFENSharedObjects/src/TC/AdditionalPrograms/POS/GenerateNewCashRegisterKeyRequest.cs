/*
 * Request message asking for a new cash register key for the given cash register mode, its only
 * own member.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GenerateNewCashRegisterKeyRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public CashRegisterMode CashRegisterMode
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
