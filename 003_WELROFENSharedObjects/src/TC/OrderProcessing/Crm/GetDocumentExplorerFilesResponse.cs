/*
 * Reply listing the documents for the document explorer as DocumentInfo entries, each holding
 * path, file name, DMS and check-out state, size, checksum string, permissions and optional file
 * content.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.Crm
{
    [DataContract]
    public class GetDocumentExplorerFilesResponse : ServiceResponse
    {
        [DataMember]
        public List<DocumentInfo> Documents { get; set; }
    }

    /// <summary>
    /// DocumentInfo has no DataContract attribute, so the data contract serializer treats it as a
    /// plain type and writes all its public read/write properties.
    /// </summary>
    public class DocumentInfo
    {
        /// <summary>
        /// Inx is nullable, so null marks an entry without an index.
        /// </summary>
        public Nullable<double> Inx { get; set; }
        public string FullPath { get; set; }
        public string Filename { get; set; }
        public int DocumentType { get; set; }
        public bool IsDmsDocument { get; set; }
        public Guid Guid { get; set; }
        public bool IsCheckedOut { get; set; }
        public DateTime LastCheckInDate { get; set; }
        public DateTime CreationDate { get; set; }
        public long FileSize { get; set; }
        public string Barcode { get; set; }
        public int Version { get; set; }
        public string GuidFileName { get; set; }
        public string FileExtension { get; set; }
        public string SubDirectory { get; set; }
        public string CrcCheckSum { get; set; }
        public string CheckOutUser { get; set; }
        public byte[] ByteArray { get; set; }
        /// <summary>
        /// AllowDelete, AllowUpdate and AllowView default to false, so a permission holds only when
        /// the sender sets it.
        /// </summary>
        public bool AllowDelete { get; set; }
        public bool AllowUpdate { get; set; }
        public bool AllowView { get; set; }
        public Nullable<long> DetailInx { get; set; }
    }
}
