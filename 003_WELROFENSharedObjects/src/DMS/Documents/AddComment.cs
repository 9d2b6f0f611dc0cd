/*
 * Request and response contract for attaching a comment text to a document identified by a
 * nullable GUID; the response carries nothing beyond what ServiceResponse holds.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class AddCommentRequest : ServiceRequest
    {
        [DataMember]
        public Guid? DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public string Comment
        {
            get;
            set;
        }
    }

    [DataContract]
    public class AddCommentResponse : ServiceResponse
    {        
    }
}
