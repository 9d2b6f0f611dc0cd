/*
 * Reply carrying the single DocumentType returned for a GetDocumentTypeRequest lookup.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    public class GetDocumentTypeResponse : ServiceResponse
    {
        [DataMember()]
        public DocumentType DocumentType { get; set; }
    }
}
