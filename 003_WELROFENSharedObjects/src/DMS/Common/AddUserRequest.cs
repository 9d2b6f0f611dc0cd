/*
 * Request naming a user to add, together with a password; both travel as serialized strings.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class AddUserRequest : ServiceRequest
    {
        [DataMember()]
        public string UserName { get; set; }

        [DataMember()]
        public string Password { get; set; }
    }
}
