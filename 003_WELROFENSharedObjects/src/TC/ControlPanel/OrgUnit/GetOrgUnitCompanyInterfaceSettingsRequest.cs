/*
 * Asks for one organisational unit's company interface settings by a non-nullable index.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class GetOrgUnitCompanyInterfaceSettingsRequest : ServiceRequest
    {
        [DataMember]
        public long Inx { get; set; }
    }
}
