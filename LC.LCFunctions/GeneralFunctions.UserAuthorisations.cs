using System;
using System.Data;

using WELROFEN.DBAccess;

namespace LC.LCFunctions
{
    public static partial class GeneralFunctions
    {
        /// <summary>
        /// The rights of the user of the connection: table USERRECHTE (the user's row) and
        /// USERRECHTE2 (its further settings, e.g. MFA_NEEDED, MFA_SECRET, MFA_IP_BLACKLIST).
        /// </summary>
        /// <param name="dbConn">Open connection of the user.</param>
        public static DataSet GetUserAuthorisations(DBConnect dbConn)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));

            var ds = new DataSet();
            foreach (string table in new[] { "USERRECHTE", "USERRECHTE2" })
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("username", GarletixDBType.Varchar, dbConn.DbUser);
                DataTable rows = dbConn.FillTable("SELECT * FROM " + table + " WHERE username = :username");
                dbConn.ClearCommand();
                rows.TableName = table;
                ds.Tables.Add(rows);
            }
            return ds;
        }
    }
}
