/*
 * Sends database connection values for an optional company number: server, database, credentials,
 * and the database kind given as two flags and a DbType string. Its fields mirror
 * GetDatabaseConnectionValuesResponse, with the company number added.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Common
{
    public class SetDatabaseConnectionValuesRequest : ServiceRequest
    {
        [DataMember]
        public long? CompanyNumber { get; set; }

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
