/*
 * Request carrying one UserPrivileges object that holds the privileges to store for a user.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class UpdateUserPrivilegesRequest : ServiceRequest
    {
        [DataMember()]
        public UserPrivileges UserPrivileges { get; set; }
    }
}
