/*
 * Request carrying a database alias for the service to resolve into database details.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDatabaseByAliasRequest : ServiceRequest
    {
        [DataMember()]
        public string DatabaseAlias { get; set; }
    }
}
