/*
 * Request naming the user to delete by a single user name string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteUserRequest : ServiceRequest
    {
        [DataMember()]
        public string UserName { get; set; }
    }
}
