/*
 * Request for users, with one boolean flag named OnlyUsers that narrows the result.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetUsersRequest : ServiceRequest
    {
        [DataMember()]
        public bool OnlyUsers { get; set; }
    }
}
