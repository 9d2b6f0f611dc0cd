/*
 * Contract for listing the open imported documents of one user, given as a user name string; the
 * response returns them as a list of ImportedDocument objects.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class GetOpenImportedDocumentsByUserRequest : ServiceRequest
    {
        [DataMember]
        public string UserName
        {
            get;
            set;
        }
    }

    [DataContract]
    public class GetOpenImportedDocumentsByUserResponse : ServiceResponse
    {
        [DataMember]
        public List<ImportedDocument> Documents
        {
            get;
            set;
        }
    }
}
