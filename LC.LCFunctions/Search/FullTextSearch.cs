using System;

using WELROFEN.DBAccess;
using WELROFEN.SharedObjects.TC.OrderProcessing.Crm;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Search
{
    /// <summary>
    /// What an entry of the full text index stands for.
    /// </summary>
    public enum SearchType
    {
        /// <summary>A finished CRM process.</summary>
        ProcessFinished
    }

    /// <summary>
    /// The full text index (table VOLLTEXTINDEX: one row per object and kind with its words).
    /// </summary>
    public static class FullTextSearch
    {
        /// <summary>
        /// Writes the index entry of the process (subject, search code, contact person and text),
        /// replacing an entry of the same kind and process.
        /// </summary>
        public static void AddOrUpdateSearchIndex(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, SearchType type, Process process)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = process ?? throw new ArgumentNullException(nameof(process));
            string text = string.Join(" ", new string[] { process.Number.ToString(), process.Subject, process.SearchCode, process.ContactPerson, process.Text });
            dbConn.CreateCommand();
            dbConn.AddParameter("typ", GarletixDBType.Varchar, type.ToString());
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Index);
            dbConn.ExecuteCommand("DELETE FROM volltextindex WHERE typ = :typ AND inx = :inx");
            dbConn.CreateCommand();
            dbConn.AddParameter("typ", GarletixDBType.Varchar, type.ToString());
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Index);
            dbConn.AddParameter("text", GarletixDBType.Varchar, text.StringCut(4000));
            dbConn.AddParameter("md", GarletixDBType.Date, DateTime.Now);
            dbConn.ExecuteCommand("INSERT INTO volltextindex (typ, inx, text, md) VALUES (:typ, :inx, :text, :md)");
        }
    }
}
