/*
 * Contract for restoring a document by its GUID; the request member is named docGuid in lowercase,
 * and that name is also its serialized name.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class RestoreDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Guid docGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class RestoreDocumentResponse : ServiceResponse
    {        
    }
}
