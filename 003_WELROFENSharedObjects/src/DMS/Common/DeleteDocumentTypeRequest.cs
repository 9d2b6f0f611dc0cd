/*
 * Request carrying a single DocumentType to delete, sent as one serialized data member.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class DeleteDocumentTypeRequest : ServiceRequest
    {
        [DataMember()]
        public DocumentType DocumentType { get; set; }
    }
}
