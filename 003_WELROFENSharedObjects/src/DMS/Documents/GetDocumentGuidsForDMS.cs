using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DTO;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    /// <summary>
    /// Request object.
    /// </summary>
    [DataContract]
    public class GetDocumentGuidsForDMSRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the document type.
        /// </summary>
        /// <value>The type of the document.</value>
        [DataMember]
        public DmsDocumentTypeEnum DocumentType
        {
            // The type is DmsDocumentTypeEnum from WELROFEN.Globals.DTO; enum values are
            // serialized by member name.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document number.
        /// </summary>
        /// <value>The document number.</value>
        [DataMember]
        public long? DocumentNumber
        {
            // The number is sent both as a nullable long and as a string; either can be left null.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document number string.
        /// </summary>
        /// <value>The document number.</value>
        [DataMember]
        public string DocumentNumberString
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [force auto subsequent documents].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [force auto subsequent documents]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ForceAutoSubsequentDocuments
        {
            // A bool defaults to false when the sender does not set it.
            get;
            set;
        }
    }

    /// <summary>
    /// Response object.
    /// </summary>
    [DataContract]
    public class GetDocumentGuidsForDMSResponse : ServiceResponse
    {
        /// <summary>
        /// Gets or sets the document GUIDS.
        /// </summary>
        /// <value>The document GUIDS.</value>
        [DataMember]
        public List<Guid> DocumentGuids
        {
            // GUIDs of the documents found; null and empty are distinct on the wire.
            get;
            set;
        }
    }
}
