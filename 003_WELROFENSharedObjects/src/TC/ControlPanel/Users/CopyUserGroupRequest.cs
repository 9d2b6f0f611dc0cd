/*
 * Names a source user group and a target user group, both as plain strings, for a copy.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class CopyUserGroupRequest : ServiceRequest
    {
        [DataMember]
        public string FromUserGroup { get; set; }
        
        [DataMember]
        public string ToUserGroup { get; set; }
    }
}
