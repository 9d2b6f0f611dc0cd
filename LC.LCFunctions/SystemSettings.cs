using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.DBAccess.SqlQueries;

namespace LC.LCFunctions
{
    /// <summary>
    /// Reading the system settings of a database.
    /// </summary>
    public static class SystemSettings
    {
        /// <summary>
        /// Reads the settings' values (table GRUNDLAGEN_WERTE: NAME, WERT) into a data set, whose
        /// table is named GRUNDLAGEN_WERTE, for LC.Globals.Globals.InitSystemSettings.
        /// </summary>
        /// <param name="caseSensitive">true: the data set compares strings case-sensitive.</param>
        public static SystemSettingsData ReadSystemSettingsDataSet(DBConnect dbConn, bool caseSensitive)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            DataSet dataSet = dbConn.FillDataSet(SystemSettingsQueries.SelectValues);
            dataSet.CaseSensitive = caseSensitive;
            dataSet.Tables[0].TableName = "GRUNDLAGEN_WERTE";
            return new SystemSettingsData(dataSet);
        }
    }

    /// <summary>
    /// The system settings as read from the database.
    /// </summary>
    public class SystemSettingsData
    {
        /// <summary>The tables read.</summary>
        public DataSet DataSet { get; private set; }

        public SystemSettingsData(DataSet dataSet)
        {
            DataSet = dataSet;
        }
    }
}
