/*
 * Request and response contract for copying document properties from a source document to a target
 * document, alongside a document type GUID; all three GUIDs are non-nullable, so none can be sent
 * as null.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class CopyDocumentPropertiesRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuidFrom
        {
            get;
            set;
        }

        [DataMember]
        public Guid DocumentGuidTo
        {
            get;
            set;
        }

        [DataMember]
        public Guid DocumentTypeGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class CopyDocumentPropertiesResponse : ServiceResponse
    {

    }
}
