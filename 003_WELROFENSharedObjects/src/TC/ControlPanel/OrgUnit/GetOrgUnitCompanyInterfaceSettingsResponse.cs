/*
 * Returns one OrgUnitCompanyInterfaceSettings object, the same type that the update request sends.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class GetOrgUnitCompanyInterfaceSettingsResponse : ServiceResponse
    {
        [DataMember]
        public OrgUnitCompanyInterfaceSettings OrgUnitCompanyInterfaceSettings { get; set; }
    }
}
