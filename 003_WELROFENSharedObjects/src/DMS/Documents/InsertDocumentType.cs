/*
 * Request and response contract for inserting a document type on a document: the request sends
 * both GUIDs plus property data as a compressed data set, and the response returns a Document and
 * a document state type GUID.
 */
using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class InsertDocumentTypeRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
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

    /// <summary>
    /// Document here is the WELROFEN.Globals.DMS type, the only Document imported into this file.
    /// </summary>
    [DataContract]
    public class InsertDocumentTypeResponse : ServiceResponse
    {
        [DataMember]
        public Document Document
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
    }
}
