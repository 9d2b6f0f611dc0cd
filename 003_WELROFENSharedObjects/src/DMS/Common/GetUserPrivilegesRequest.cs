/*
 * Request naming a user or group; the nullable IsGroup flag may be left unset.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetUserPrivilegesRequest : ServiceRequest
    {
        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public bool? IsGroup { get; set; }
    }
}
