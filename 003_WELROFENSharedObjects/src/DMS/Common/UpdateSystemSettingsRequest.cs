/*
 * Request carrying a full set of system settings in one message: document size limit and storage
 * location, named pipe, ERP database connection, label printing, full-text search, PDF viewing,
 * and the position, opacity and colour of comments and stamps. Each setting is a separate data
 * member with no defaults or checks in this class, so the caller fills every one; an unset int
 * arrives as 0, and an unset string or Guid? arrives as null.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.Web;

namespace WELROFEN.SharedObjects.DMS.Common
{
    [DataContract()]
    public class UpdateSystemSettingsRequest : ServiceRequest
    {
        [DataMember()]
        public int MaxDocumentSize { get; set; }

        [DataMember()]
        public string DocumentBaseDirectory { get; set; }

        [DataMember()]
        public bool DocumentStoreInDatabase { get; set; }

        [DataMember()]
        public string NamedPipeName { get; set; }

        [DataMember()]
        public string ErpDatabaseServer { get; set; }

        [DataMember()]
        public string ErpDatabaseName { get; set; }

        [DataMember()]
        public string ErpUserName { get; set; }

        [DataMember()]
        public string ErpPassword { get; set; }

        /// <summary>
        /// ErpIsOracle and ErpIsSqlServer are independent flags; nothing here stops both, or
        /// neither, from being set.
        /// </summary>
        [DataMember()]
        public bool ErpIsOracle { get; set; }

        [DataMember()]
        public bool ErpIsSqlServer { get; set; }

        [DataMember()]
        public bool AutoSubsequentDocuments { get; set; }

        [DataMember()]
        public string LabelPrinter { get; set; }

        [DataMember()]
        public bool FullTextSearchEnabled { get; set; }

        [DataMember()]
        public int FullTextSearchInputDelay { get; set; }

        [DataMember()]
        public string MainServer { get; set; }

        [DataMember()]
        public int MaxVTSDocuments { get; set; }

        [DataMember()]
        public int DefaultLabelLayout { get; set; }

        [DataMember()]
        public bool Code39CheckDigit { get; set; }

        [DataMember()]
        public bool PdfBrowser { get; set; }

        [DataMember()]
        public bool PdfViewer { get; set; }

        [DataMember()]
        public int DefaultPdfView { get; set; }

        /// <summary>
        /// Comment and stamp positions and opacities are plain ints; this class enforces no range
        /// on them.
        /// </summary>
        [DataMember()]
        public int CommentXPos { get; set; }

        [DataMember()]
        public int CommentYPos { get; set; }

        [DataMember()]
        public int CommentOpacity { get; set; }

        /// <summary>
        /// Colours travel as strings, here and in StampDateColor, and this class does not check
        /// their format.
        /// </summary>
        [DataMember()]
        public string CommentColor { get; set; }

        [DataMember()]
        public int StampXPos { get; set; }

        [DataMember()]
        public int StampYPos { get; set; }

        [DataMember()]
        public int StampOpacity { get; set; }

        /// <summary>
        /// All three stamp identifiers are nullable, so each one may travel as null.
        /// </summary>
        [DataMember()]
        public Guid? StampIncoming { get; set; }

        [DataMember()]
        public Guid? StampBooked { get; set; }

        [DataMember()]
        public Guid? StampApproved { get; set; }

        [DataMember()]
        public string StampDateFormat { get; set; }

        [DataMember()]
        public string StampDateFont { get; set; }

        [DataMember()]
        public int StampDateFontSize { get; set; }

        [DataMember()]
        public string StampDateColor { get; set; }

    }
}
