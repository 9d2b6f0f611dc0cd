/*
 * Reply returning login users as a typed list of LoginUser objects, with no compressed data set.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetLoginUsersResponse : ServiceResponse
    {
        [DataMember()]
        public List<LoginUser> LoginUsers { get; set; }
    }
}
