using System;

using WELROFEN.DBAccess;
using WELROFEN.SharedObjects.TC.OrderProcessing.Crm;

namespace LC.LCFunctions.CRM.Processes.ProcessProfiling
{
    /// <summary>
    /// Profiling values of CRM processes (table VG_PROFKRIT).
    /// </summary>
    public static class ProcessProfiling
    {
        /// <summary>
        /// Writes the value as a new row of VG_PROFKRIT (index from counter VG_PROFKRIT) and sets
        /// its Index.
        /// </summary>
        public static void Create(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, ProcessProfilingValue value)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = value ?? throw new ArgumentNullException(nameof(value));
            value.Index = dbConn.NeuerIndex("VG_PROFKRIT");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, value.Index);
            dbConn.AddParameter("vg_inx", GarletixDBType.Number, value.ProcessIndex);
            dbConn.AddParameter("kriterium", GarletixDBType.Varchar, value.CriterionKey);
            dbConn.AddParameter("wert", GarletixDBType.Varchar, value.Value);
            dbConn.ExecuteCommand("INSERT INTO vg_profkrit (inx, vg_inx, kriterium, wert) VALUES (:inx, :vg_inx, :kriterium, :wert)");
        }
    }
}
