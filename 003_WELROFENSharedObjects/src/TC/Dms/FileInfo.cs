/*
 * Plain data holder for one file entry, exchanged by AssignOrUpdateFileRequest and
 * AssignOrUpdateFileResponse.
 */
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.Dms
{
    public class FileInfo
    {
        #region auto-properties

        /// <summary>
        /// Inx, DocumentInx and DetailInx are nullable longs, so an entry can be sent without any
        /// of these keys, and null stays distinct from 0.
        /// </summary>
        [DataMember]
        public long? Inx { get; set; }
        [DataMember]
        public long? DocumentInx { get; set; }
        [DataMember]
        public string ItemNumber { get; set; }
        [DataMember]
        public string SerialNumber { get; set; }
        [DataMember]
        public string LotNumber { get; set; }
        [DataMember]
        public string Filename { get; set; }
        [DataMember]
        public string FullPath { get; set; }
        /// <summary>
        /// DocumentType is not nullable, so an unset entry holds the enum's default value.
        /// </summary>
        [DataMember]
        public DocumentType DocumentType { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public long? DetailInx { get; set; }
        #endregion
    } // end class FileInfo
} // end namespace WELROFEN.SharedObjects.TC.Dms
