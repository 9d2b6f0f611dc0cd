/*
 * Request contract for checking in a document's content; DataContractSerializer sends only the
 * members marked DataMember.
 */
using System;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class CheckInDocumentRequest : ServiceRequest
    {       
        [DataMember]
        public Guid DocumentGuid { get; set; }
        /// <summary>
        /// Serialized under its property name as written, so the member name on the wire is
        /// lowercase.
        /// </summary>
        [DataMember]
        public byte[] bytes { get; set; }
        [DataMember]
        public string CrcCheckSum { get; set; }
        [DataMember]
        public string DbUser { get; set; }

    }
}
