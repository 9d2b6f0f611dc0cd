/*
 * Returns database connection values: server, database, user name and password, plus two flags and
 * a type string for the database kind. The flags and DbType are separate fields, so nothing in
 * this type keeps them consistent.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    public class GetDatabaseConnectionValuesResponse : ServiceResponse
    {
        [DataMember]
        public string ServerName { get; set; }

        [DataMember]
        public string DatabaseName { get; set; }

        [DataMember]
        public string UserName { get; set; }

        [DataMember]
        public string Password { get; set; }

        [DataMember]
        public bool IsOracle { get; set; }

        [DataMember]
        public bool IsSqlServer { get; set; }

        [DataMember]
        public string DbType { get; set; }
    }
}
