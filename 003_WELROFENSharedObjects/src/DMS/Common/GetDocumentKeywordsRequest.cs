/*
 * Request carrying the DocumentType whose document keywords are requested, as its one member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDocumentKeywordsRequest : ServiceRequest
    {
        [DataMember()]
        public DocumentType DocumentType { get; set; }
    }
}
