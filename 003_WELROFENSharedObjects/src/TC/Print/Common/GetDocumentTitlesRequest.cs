/*
 * Request sent to fetch document titles, with a compression flag, a title language and an optional
 * company number, serialized as a data contract.
 */
using WELROFEN.Globals.Constants;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Print.Common
{
    [DataContract]
    public class GetDocumentTitlesRequest : ServiceRequest
    {
        [DataMember]
        public bool SupportsCompression { get; set; }
        [DataMember]
        public string DokTitelLanguage { get; set; }

        [DataMember] 
        public long? CompanyNumber { get; set; }
    }
}
