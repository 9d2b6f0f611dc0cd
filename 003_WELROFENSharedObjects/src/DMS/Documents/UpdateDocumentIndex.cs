/*
 * Contract for updating the index of one document by its GUID, with a nullable creation-date
 * bound; the response has no members of its own.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class UpdateDocumentIndexRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocGuid
        {
            get;
            set;
        }

        [DataMember]
        public DateTime? ToCreationDate
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UpdateDocumentIndexResponse : ServiceResponse
    {
        
    }
}
