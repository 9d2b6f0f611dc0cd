using System;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    /// <summary>
    /// Request object.
    /// </summary>
    [DataContract]
    public class GetDocumentRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the document GUID.
        /// </summary>
        /// <value>The document GUID.</value>
        [DataMember]
        public Guid? DocumentGuid
        {
            // Nullable, so the request can arrive without a GUID.
            get;
            set;
        }
    }

    /// <summary>
    /// Response object.
    /// </summary>
    [DataContract]
    public class GetDocumentResponse : ServiceResponse
    {
        /// <summary>
        /// This is the DMS Document type, from the imported WELROFEN.Globals.DMS.
        /// </summary>
        [DataMember]
        public Document Document
        {
            get;
            set;
        }
    }
}
