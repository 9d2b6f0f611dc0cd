/*
 * Request and response contract for loading the property data of a document; the response returns
 * that data as a compressed data set byte array together with a document type GUID.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class GetDocumentPropertiesRequest : ServiceRequest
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

        /// <summary>
        /// A plain bool, so a request that never sets it sends false.
        /// </summary>
        [DataMember]
        public bool IsNewDocument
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

        /// <summary>
        /// Nullable double, so unlike the GUID members it can be sent as null.
        /// </summary>
        [DataMember]
        public double? OrgUnit
        {
            get;
            set;
        }

    }

    [DataContract]
    public class GetDocumentPropertiesResponse: ServiceResponse
    {
        [DataMember]
        public byte[] CompressedDataSet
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
}
