/*
 * Request for document types, with a privilege-check mode and a flag that limits results to
 * full-text-indexed types.
 */
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class GetDocumentTypesRequest : ServiceRequest
    {
        /// <summary>
        /// Backing field only; serialization reads and writes it through the DataMember property.
        /// </summary>
        private CheckPrivilegesTypes _checkPrivileges;

        [DataMember()]
        public CheckPrivilegesTypes CheckPrivileges    
        { 
            get { return _checkPrivileges; }
            set { _checkPrivileges = value; }
        }

        [DataMember()]
        public bool OnlyFullTextIndexedDocumentTypes { get; set; }
    }
}
