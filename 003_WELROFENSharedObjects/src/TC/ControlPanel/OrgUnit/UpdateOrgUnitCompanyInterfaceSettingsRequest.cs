/*
 * Sends one OrgUnitCompanyInterfaceSettings object under the property name OrgUnitSettings, not
 * the name of its type.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class UpdateOrgUnitCompanyInterfaceSettingsRequest : ServiceRequest
    {
        [DataMember]
        public OrgUnitCompanyInterfaceSettings OrgUnitSettings{ get; set; }
    }
}
