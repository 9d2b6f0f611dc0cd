using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    /// <summary>
    /// Request object.
    /// </summary>
    [DataContract]
    public class GetDocumentsRequest : ServiceRequest
    {
        /// <summary>
        /// Gets or sets the where condition.
        /// </summary>
        /// <value>The where condition.</value>
        [DataMember]
        public string WhereCondition
        {
            // This is a raw condition string passed to the server, with no typed structure.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether [execute subsequent documents].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [execute subsequent documents]; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        public bool ExecuteSubsequentDocuments
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group list box.
        /// </summary>
        /// <value>The group list box.</value>
        [DataMember]
        public bool? GroupListBox
        {
            // Nullable bool: null, true and false are three distinct values on the wire.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the parameters.
        /// </summary>
        /// <value>The parameters.</value>
        [DataMember]
        public List<WELROFEN.Globals.DMS.Parameter> Parameters
        {
            // The name is fully qualified because Parameter exists in more than one imported
            // namespace.
            get;
            set;
        }

        /// <summary>
        /// The request uses the DTO Document type, while the response uses the DMS Document type.
        /// Both namespaces are imported, so the full names are required.
        /// </summary>
        [DataMember]
        public List<WELROFEN.Globals.DTO.Document> Documents
        {
            get;
            set;
        }
    }

    /// <summary>
    /// Response object.
    /// </summary>
    [DataContract]
    public class GetDocumentsResponse : ServiceResponse
    {
        /// <summary>
        /// Gets or sets the compressed data set.
        /// </summary>
        /// <value>The compressed data set.</value>
        [DataMember]
        public byte[] CompressedDataSet
        {
            // Holds a packed data set as bytes; both sides must use the same compression and
            // layout.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the document count.
        /// </summary>
        /// <value>The document count.</value>
        [DataMember]
        public Int32 DocumentCount
        {
            // The counts are sent separately from the data set, so the client can read them
            // without unpacking it.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the group count.
        /// </summary>
        /// <value>The group count.</value>
        [DataMember]
        public Int32 GroupCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the documents.
        /// </summary>
        /// <value>The documents.</value>
        [DataMember]
        public List<WELROFEN.Globals.DMS.Document> Documents
        {
            // Uses WELROFEN.Globals.DMS.Document, which is a different type from the one in the
            // request.
            get;
            set;
        }
    }
}
