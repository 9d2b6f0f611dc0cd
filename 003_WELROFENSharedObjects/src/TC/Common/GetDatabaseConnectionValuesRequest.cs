/*
 * Asks for database connection values for one company number, which may be null.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.Common
{
    public class GetDatabaseConnectionValuesRequest : ServiceRequest
    {
        [DataMember]
        public long? CompanyNumber { get; set; }
    }
}
