/*
 * Request naming the ERP user, by user name, whose data is requested.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetErpUserDataRequest : ServiceRequest
    {
        [DataMember()]
        public string UserName { get; set; }
    }
}
