/*
 * Request and response contract for checking out a document named by a non-nullable GUID, together
 * with a database user name string; the response has no members of its own.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class CheckOutDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public string DbUser
        {
            get;
            set;
        }
    }

    [DataContract]
    public class CheckOutDocumentResponse : ServiceResponse
    {        
    }
}
