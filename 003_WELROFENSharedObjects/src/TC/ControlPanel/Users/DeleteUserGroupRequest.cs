/*
 * Names one user group, by its string name, to be deleted.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class DeleteUserGroupRequest : ServiceRequest
    {
        [DataMember]
        public string UserGroup { get; set; }
    }
}
