/*
 * Returns two nullable indexes after the update: Inx for the settings record and AccountDataInx
 * for its linked account record.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class UpdateOrgUnitCompanyInterfaceSettingsResponse : ServiceResponse
    {
        [DataMember]
        public long? AccountDataInx { get; set; }

        [DataMember]
        public long? Inx { get; set; }
    }
}
