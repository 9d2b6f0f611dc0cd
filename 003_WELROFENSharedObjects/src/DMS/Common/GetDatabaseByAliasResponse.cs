/*
 * Reply resolving an alias into a database name, a server name and a database type, each sent as a
 * plain string.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDatabaseByAliasResponse : ServiceResponse
    {
        [DataMember()]
        public string DatabaseName { get; set; }

        [DataMember()]
        public string ServerName { get; set; }

        [DataMember()]
        public string DatabaseType { get; set; }
    }
}
