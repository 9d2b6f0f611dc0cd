/*
 * Response contract returning the document type found for a checked barcode.
 */
using System;
using System.Runtime.Serialization;

using WELROFEN.Globals.Web;
using WELROFEN.Globals.DMS;

namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class CheckScannedBarcodeResponse : ServiceResponse
    {
        [DataMember]
        public string DocumentType { get; set; }

        private Guid _documentTypeGuid = Guid.Empty;

        /// <summary>
        /// Holds Guid.Empty when the member is absent from the message, since deserialization
        /// leaves defaults in place.
        /// </summary>
        [DataMember]
        public Guid DocumentTypeGuid {get; set; }

    }
}
