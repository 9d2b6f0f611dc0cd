using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    /// <summary>
    /// Request object.
    /// </summary>
    [DataContract]
    public class AddOrUpdateAccountingRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the list of accountings.
        /// </summary>
        /// <value>The accounting.</value>
        [DataMember]
        public List<Accounting> Accountings
        {
            // The list and Document travel together in one request.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document.
        /// </summary>
        /// <value>The document.</value>
        [DataMember]
        public Document Document
        {
            // This is the DMS Document type, because only WELROFEN.Globals.DMS is imported here.
            get;
            set;
        }
    }

    /// <summary>
    /// Response object.
    /// </summary>
    [DataContract]
    public class AddOrUpdateAccountingResponse : ServiceResponse
    {

    }
}
