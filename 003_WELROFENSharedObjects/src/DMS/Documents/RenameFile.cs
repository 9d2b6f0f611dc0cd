/*
 * Contract for renaming the file of a document identified by a non-nullable GUID; the file name is
 * a plain string, and the response has no members of its own.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract]
    public class RenameFileRequest : ServiceRequest
    {
        [DataMember]
        public Guid DocumentGuid
        {
            get;
            set;
        }

        [DataMember]
        public string FileName
        {
            get;
            set;
        }
    }

    [DataContract]
    public class RenameFileResponse : ServiceResponse
    {
    }
}
