/*
 * Asks for the membership data of one user group, named by a string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.ControlPanel.Users
{
    [DataContract]
    public class GetUserGroupDataRequest : ServiceRequest
    {
        [DataMember]
        public string UserGroup { get; set; }
    }

}
