using System;

using WELROFEN.DBAccess;
using WELROFEN.DBAccess.SqlQueries;

namespace LC.LCFunctions.DocumentCenter.Config
{
    /// <summary>
    /// Reading the system settings of the document management system (DMS).
    /// </summary>
    public static class SystemSettings
    {
        /// <summary>
        /// The DMS settings of the database: the alias of its ERP database is the value
        /// DMS.ErpDatabaseAliasName of GRUNDLAGEN_WERTE. A missing alias is told in warnings.
        /// </summary>
        public static LC.Globals.DMS.SystemSettings GetSystemSettings(DBConnect dbConn, ref string warnings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            LC.Globals.DMS.SystemSettings result = new LC.Globals.DMS.SystemSettings();
            dbConn.CreateCommand();
            dbConn.AddParameter("name", GarletixDBType.Varchar, "DMS.ERPDATABASEALIASNAME");
            object alias = dbConn.ExecuteScalar(SystemSettingsQueries.SelectValueByName);
            if (alias == null || alias == DBNull.Value || string.IsNullOrWhiteSpace(alias.ToString()))
                warnings += "No ERP database alias (DMS.ErpDatabaseAliasName) set for the DMS." + Environment.NewLine;
            else
                result.ErpDatabaseAliasName = alias.ToString().Trim();
            return result;
        }
    }
}
