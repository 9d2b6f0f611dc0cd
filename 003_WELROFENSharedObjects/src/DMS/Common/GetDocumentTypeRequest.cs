/*
 * Request selecting one document type by a nullable Guid, so the identifier may be absent.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Common
{
    public class GetDocumentTypeRequest : ServiceRequest
    {
        [DataMember()]
        public Guid? DocumentTypeGuid { get; set; }        
    }
}
