/*
 * Response carrying the cash point's settings, whether its cash register has been started, and its
 * signature units. The started flag reads false when unset.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    #region Response  

    [DataContract]
    public class GetCashPointSettingsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public CashPoint CashPointSettings { get; set; }

        [DataMember]
        public bool IsCashRegisterStarted { get; set; }

        [DataMember]
        public List<SignatureUnit> SignatureUnits { get; set; } 

        #endregion
    }

    #endregion
}
