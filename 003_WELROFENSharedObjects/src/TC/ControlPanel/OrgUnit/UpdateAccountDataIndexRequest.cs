/*
 * Links an organisational unit, by its number, to an account record, by its index; both values are
 * required, non-nullable longs.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.OrgUnit
{
    [DataContract]
    public class UpdateAccountDataIndexRequest : ServiceRequest
    {
        [DataMember]
        public long AccountDataIndex { get; set; }
        [DataMember]
        public long OrgUnitNumber { get; set; }
    }
}
