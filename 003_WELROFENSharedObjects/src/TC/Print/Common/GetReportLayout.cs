/*
 * Request and response for fetching a report layout by report name and database name; the layout
 * comes back as raw file bytes.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    [DataContract()]
    public class GetReportLayoutRequest : ServiceRequest
    {
        [DataMember()]
        public string ReportName { get; set; }
        [DataMember()]
        public string Database { get; set; }
    }

    [DataContract()]
    public class GetReportLayoutResponse : ServiceResponse
    {
        /// <summary>
        /// Null unless the service fills it; callers should check before use.
        /// </summary>
        [DataMember()]
        public byte[] FileBytes { get; set; }
    }
}
