using System;
using System.Data;
using System.IO;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Dms
{
    /// <summary>
    /// Storing files in the DMS (table DMS_DOKUMENTE).
    /// </summary>
    public static class FileTransfer
    {
        /// <summary>
        /// Stores the file as a new DMS document attached to the ERP document whose row is the
        /// first of erpDocument (its table name gives the kind: VORGANG is a CRM process, 8).
        /// The text of a PDF file, as extractText reads it, is kept for the full text search.
        /// </summary>
        /// <param name="fullPath">Path the file was saved at; its name is the document's.</param>
        /// <param name="description">Description of the document; may be empty.</param>
        /// <returns>true when the document was stored.</returns>
        public static bool AddErpDocument(DBConnect dbConnDMS, LC.Globals.DMS.SystemSettings systemSettings, string fullPath, byte[] bytes, string description,
            DataSet erpDocument, double erpDocumentNumber, DmsDocumentTypes documentType, Func<byte[], string> extractText)
        {
            _ = dbConnDMS ?? throw new ArgumentNullException(nameof(dbConnDMS));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = fullPath ?? throw new ArgumentNullException(nameof(fullPath));
            _ = bytes ?? throw new ArgumentNullException(nameof(bytes));
            _ = erpDocument ?? throw new ArgumentNullException(nameof(erpDocument));
            if (erpDocument.Tables.Count == 0 || erpDocument.Tables[0].Rows.Count == 0)
                return false;
            int erpDocumentType;
            switch (erpDocument.Tables[0].TableName.ToUpperInvariant())
            {
                case "VORGANG":
                    erpDocumentType = 8;
                    break;
                default:
                    throw new ArgumentException("Documents of " + erpDocument.Tables[0].TableName + " are not kept in the DMS.", nameof(erpDocument));
            }
            string text = null;
            if (extractText != null && string.Equals(Path.GetExtension(fullPath), ".pdf", StringComparison.OrdinalIgnoreCase))
                text = extractText(bytes);
            dbConnDMS.CreateCommand();
            dbConnDMS.AddParameter("doc_guid", GarletixDBType.Varchar, Guid.NewGuid().ToString());
            dbConnDMS.AddParameter("dateiname", GarletixDBType.Varchar, Path.GetFileName(fullPath));
            dbConnDMS.AddParameter("pfad", GarletixDBType.Varchar, fullPath);
            dbConnDMS.AddParameter("create_date", GarletixDBType.Date, DateTime.Now);
            dbConnDMS.AddParameter("file_size", GarletixDBType.Number, bytes.Length);
            dbConnDMS.AddParameter("inhalt", GarletixDBType.Blob, bytes);
            dbConnDMS.AddParameter("dokumenttyp", GarletixDBType.Number, (int)documentType);
            dbConnDMS.AddParameter("erp_belegart", GarletixDBType.Number, erpDocumentType);
            dbConnDMS.AddParameter("erp_belegnummer", GarletixDBType.Number, erpDocumentNumber);
            dbConnDMS.AddParameter("erp_datenbank", GarletixDBType.Varchar, systemSettings.ErpDatabaseName);
            dbConnDMS.AddParameter("beschreibung", GarletixDBType.Varchar, description);
            dbConnDMS.AddParameter("volltext", GarletixDBType.Varchar, text.StringCut(4000));
            return dbConnDMS.ExecuteCommand("INSERT INTO dms_dokumente (doc_guid, dateiname, pfad, create_date, file_size, inhalt, dokumenttyp, erp_belegart, erp_belegnummer, erp_datenbank, beschreibung, volltext) " +
                "VALUES (:doc_guid, :dateiname, :pfad, :create_date, :file_size, :inhalt, :dokumenttyp, :erp_belegart, :erp_belegnummer, :erp_datenbank, :beschreibung, :volltext)") > 0;
        }
    }
}
