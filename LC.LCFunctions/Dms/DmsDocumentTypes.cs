namespace LC.LCFunctions.Dms
{
    /// <summary>
    /// Kind of a document in the DMS (DMS_DOKUMENTE.DOKUMENTTYP).
    /// </summary>
    public enum DmsDocumentTypes
    {
        /// <summary>A file attached to an ERP document.</summary>
        Attachment = 1
    }

    /// <summary>
    /// The DMS documents of an ERP document, for the document explorer.
    /// </summary>
    public class ErpDocExplorerResult
    {
        /// <summary>One table, one row per document: DOC_GUID, DATEINAME, PFAD, CREATE_DATE, FILE_SIZE.</summary>
        public System.Data.DataSet ds;
    }
}
