using System;
using System.Data;
using System.IO;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Dms
{
    /// <summary>
    /// Reading documents of the DMS (table DMS_DOKUMENTE of the DMS database).
    /// </summary>
    public static class Documents
    {
        /// <summary>
        /// The DMS documents attached to an ERP document, read from the DMS database of the
        /// settings (DocumentManagementSystem.FullConnectionInfo).
        /// </summary>
        /// <param name="erpDocumentType">Kind of the ERP document (8: CRM process).</param>
        /// <param name="erpDocumentNumber">Number of the ERP document.</param>
        /// <param name="erpPositionIndex">Only the documents of this position; null: all.</param>
        /// <param name="withContent">Also the content (column INHALT).</param>
        public static ErpDocExplorerResult GetDocumentsForErpDocExplorer(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, int erpDocumentType,
            double erpDocumentNumber, long? erpPositionIndex, bool withContent)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            if (!systemSettings.DocumentManagementSystem.ExistsFullConnectionInfo)
                throw new InvalidOperationException("No connection to the DMS database is set.");
            DBConnect dbConnDMS = null;
            try
            {
                dbConnDMS = new DBConnect(systemSettings.DocumentManagementSystem.FullConnectionInfo);
                string sql = "SELECT doc_guid, dateiname, pfad, create_date, file_size" + (withContent ? ", inhalt" : "") +
                    " FROM dms_dokumente WHERE erp_belegart = :erp_belegart AND erp_belegnummer = :erp_belegnummer";
                dbConnDMS.CreateCommand();
                dbConnDMS.AddParameter("erp_belegart", GarletixDBType.Number, erpDocumentType);
                dbConnDMS.AddParameter("erp_belegnummer", GarletixDBType.Number, erpDocumentNumber);
                if (erpPositionIndex.HasValue)
                {
                    sql += " AND erp_positionsinx = :erp_positionsinx";
                    dbConnDMS.AddParameter("erp_positionsinx", GarletixDBType.Number, erpPositionIndex.Value);
                }
                return new ErpDocExplorerResult() { ds = dbConnDMS.FillDataSet(sql + " ORDER BY create_date DESC") };
            }
            finally
            {
                if (dbConnDMS != null)
                    dbConnDMS.CloseConnection();
            }
        }

        /// <summary>
        /// The document of the key; null when there is none.
        /// </summary>
        /// <param name="withContent">Also the content (ByteArray).</param>
        public static LC.Globals.DMS.Document GetDocument(DBConnect dbConnDMS, LC.Globals.DMS.SystemSettings systemSettings, Guid documentGuid, bool withContent)
        {
            _ = dbConnDMS ?? throw new ArgumentNullException(nameof(dbConnDMS));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            dbConnDMS.CreateCommand();
            dbConnDMS.AddParameter("doc_guid", GarletixDBType.Varchar, documentGuid.ToString());
            DataTable table = dbConnDMS.FillTable("SELECT dateiname" + (withContent ? ", inhalt" : "") + " FROM dms_dokumente WHERE doc_guid = :doc_guid");
            if (table == null || table.Rows.Count == 0)
                return null;
            string fileName = Converter.ParseString(table.Rows[0]["DATEINAME"]);
            return new LC.Globals.DMS.Document()
            {
                FileName = fileName,
                FileExtension = Path.GetExtension(fileName),
                ByteArray = withContent ? table.Rows[0]["INHALT"] as byte[] : null
            };
        }
    }
}
