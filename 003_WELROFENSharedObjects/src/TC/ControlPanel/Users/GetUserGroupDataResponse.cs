/*
 * Returns two user name lists for a group, assigned users and available users; the assigned list
 * matches AssignedUsers in UpdateUserGroupDataRequest.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class GetUserGroupDataResponse : ServiceResponse
    {
        [DataMember]

        public List<string> AssignedUsers { get; set; }
        [DataMember]
        public List<string> AvailableUsers { get; set; }
    }
}
