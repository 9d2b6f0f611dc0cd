/*
 * Reply to a barcode scan: the scanned barcode, the matching Document, and flags for a new
 * document, barcode allocation and granted privileges, plus the document type, number, version and
 * a compressed data set.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.DMS;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Documents
{
    [DataContract()]
    public class GetDocumentByBarcodeScanResponse : ServiceResponse
    {
        [DataMember()]
        public string Barcode { get; set; }

        [DataMember()]
        public Document Document { get; set; }

        [DataMember()]
        public bool IsNewDocument { get; set; }

        [DataMember()]
        public bool BarcodeIsAllocated { get; set; }

        [DataMember()]
        public string DocumentType { get; set; }

        /// <summary>
        /// The type ID and the document number are nullable, while DocumentTypeGuid is not nullable
        /// and always carries a value.
        /// </summary>
        [DataMember()]
        public int? DocumentTypeID { get; set; }

        [DataMember()]
        public Guid DocumentTypeGuid { get; set; }

        [DataMember()]
        public long? DocumentNumber { get; set; }

        [DataMember()]
        public byte[] CompressedDataSet { get; set; }

        [DataMember()]
        public int Version { get; set; }

        [DataMember()]
        public bool UserPrivilegesGranted { get; set; }
    }
}
