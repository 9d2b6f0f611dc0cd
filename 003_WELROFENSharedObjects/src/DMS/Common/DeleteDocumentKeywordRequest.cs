/*
 * Request carrying a single DocumentKey to delete, sent as one serialized data member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteDocumentKeywordRequest : ServiceRequest
    {
        [DataMember()]
        public DocumentKey DocumentKey { get; set; }
    }
}
