/*
 * Sends the users assigned to one named user group as a string list, in the same shape as
 * AssignedUsers in GetUserGroupDataResponse.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class UpdateUserGroupDataRequest : ServiceRequest
    {
        [DataMember]
        public string UserGroup { get; set; }
        [DataMember]
        public List<string> AssignedUsers { get; set; }
    }
}
