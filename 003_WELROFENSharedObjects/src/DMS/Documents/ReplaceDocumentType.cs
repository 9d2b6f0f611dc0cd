/*
 * Contract for replacing the type of a document, naming the document, its state type and the
 * document type by GUID; unlike UpdateDocumentTypeRequest, it sends no compressed data set.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class ReplaceDocumentTypeRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public Guid DocumentStateTypeGuid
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
    public class ReplaceDocumentTypeResponse : ServiceResponse
    {
        
    }
}
