/*
 * Request contract describing one scanned file to import: its name, barcode, document type,
 * checksum, and optional scan, import and numbering details.
 */
using System;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.DMS.FileTransfer
{
    [DataContract]
    public class ImportScannedDocumentRequest : ServiceRequest
    {
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string Barcode { get; set; }

        /// <summary>
        /// Serialized independently of DocumentType below, so the two values travel separately.
        /// </summary>
        [DataMember]
        public Guid DocumentTypeGuid { get; set; }

        [DataMember]
        public string DocumentType { get; set; }

        [DataMember]
        public string CrcCheckSum { get; set; }

        /// <summary>
        /// This and the later nullable members may be left null by the sender, and they stay null
        /// after deserialization.
        /// </summary>
        [DataMember]
        public DateTime? ScanDate { get; set; }

        [DataMember]
        public decimal? ScanId { get; set; }

        [DataMember]
        public int? ImportId { get; set; }

        [DataMember]
        public long? DocumentNumber { get; set; }

        [DataMember]
        public string Workflow { get; set; }
    }
}
