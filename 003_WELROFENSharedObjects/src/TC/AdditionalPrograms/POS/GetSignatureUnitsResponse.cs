/*
 * Response returning the signature units as a list of SignatureUnit, the same element type that
 * GetCashPointSettingsResponse uses.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    #region Response

    [DataContract]
    public class GetSignatureUnitsResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public List<SignatureUnit> SignatureUnits { get; set; }

        #endregion
    }

    #endregion
}
