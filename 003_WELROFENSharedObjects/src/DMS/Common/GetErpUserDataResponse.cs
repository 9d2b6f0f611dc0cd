/*
 * Reply carrying the full user name found for the requested ERP user.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetErpUserDataResponse : ServiceResponse
    {
        [DataMember()]
        public string FullUserName { get; set; }
    }
}
