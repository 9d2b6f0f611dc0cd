namespace LC.Globals.DMS
{
    /// <summary>
    /// A document of the document management system (table DMS_DOKUMENTE).
    /// </summary>
    public class Document
    {
        public string FileName { get; set; }
        /// <summary>The extension of the file name with its dot (".pdf").</summary>
        public string FileExtension { get; set; }
        /// <summary>The content; null when it was not loaded.</summary>
        public byte[] ByteArray { get; set; }
    }
}
