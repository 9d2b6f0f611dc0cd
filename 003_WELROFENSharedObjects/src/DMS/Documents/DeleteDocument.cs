/*
 * Contract for deleting a document that is passed whole as a Document object rather than by GUID;
 * the response has no members of its own.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class DeleteDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Document Document
        {
            get;
            set;
        }
    }

    [DataContract]
    public class DeleteDocumentResponse : ServiceResponse
    {

    }
}
