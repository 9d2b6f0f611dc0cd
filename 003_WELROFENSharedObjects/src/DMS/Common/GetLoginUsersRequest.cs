/*
 * Request for login users, with one boolean flag that selects whether all users are wanted.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetLoginUsersRequest : ServiceRequest
    {
        [DataMember()]
        public bool AllUsers { get; set; }
    }
}
