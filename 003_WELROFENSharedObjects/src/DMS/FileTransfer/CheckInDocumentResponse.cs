/*
 * Response contract for a check-in, adding check-in results to the shared service response.
 */
using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class CheckInDocumentResponse : ServiceResponse
    {
        [DataMember]
        public bool NewVersionCreated { get; set; }
        /// <summary>
        /// Nullable, so a response can come back without any document identifier.
        /// </summary>
        [DataMember]
        public Guid? DocumentGuid { get; set; }
        [DataMember]
        public byte[] ByteArray { get; set; }

    }
}
