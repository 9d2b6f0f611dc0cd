/*
 * Contract for updating the type data of a document: the request sends the document, state type
 * and document type GUIDs together with property data as a compressed data set byte array.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class UpdateDocumentTypeRequest : ServiceRequest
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

        [DataMember]
        public byte[] CompressedDataSet
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UpdateDocumentTypeResponse : ServiceResponse
    {
        
    }
}
