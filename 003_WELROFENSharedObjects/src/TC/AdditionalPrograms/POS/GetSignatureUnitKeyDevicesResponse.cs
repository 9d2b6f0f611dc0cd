/*
 * Response listing key device units as strings, with a separate HasMultipleUnits flag. The flag is
 * not derived from the list's count, so the two are set independently.
 */
namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;

    #region Response

    [DataContract]
    public class GetSignatureUnitKeyDevicesResponse : WELROFEN.Globals.Web.ServiceResponse
    {
        #region Properties

        [DataMember]
        public bool HasMultipleUnits
        {
            get;
            set;
        }

        [DataMember]
        public List<string> UnitList
        {
            get;
            set;
        }

        #endregion
    }

    #endregion
}
