/*
 * Contract for reading the properties of a document type given its GUID; the result comes back as
 * a compressed data set in a byte array.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetDocumentTypePropertiesRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentTypeGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetDocumentTypePropertiesResponse: ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet
        {
            get;
            set;
        }
    }
}
