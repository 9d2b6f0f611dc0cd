/*
 * Contract for undoing the checkout of a document given its GUID; unlike CheckOutDocumentRequest,
 * it sends no database user name.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class UndoCheckOutDocumentRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }
    }

    [DataContract]
    public class UndoCheckOutDocumentResponse : ServiceResponse
    {        
    }
}
