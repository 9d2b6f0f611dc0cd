/*
 * Request message asking for signature units, with an optional organisation unit and an optional
 * cash register mode; both are nullable, so either can be left out.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;

    #region Request

    [DataContract]
    public class GetSignatureUnitsRequest : WELROFEN.Globals.Web.ServiceRequest
    {
        #region Properties

        [DataMember]
        public long? OrgUnit { get; set; }
        
        [DataMember]
        public CashRegisterMode? CashRegisterMode { get; set; } 

        #endregion
    }

    #endregion
}
