using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Global
{
    /// <summary>
    /// A session of a user in an application (table SESSIONS).
    /// </summary>
    public class Session
    {
        /// <summary>The number of the session (SESSIONID).</summary>
        public long? SessionId { get; set; }

        private const string Select = "SELECT sessionid FROM sessions";

        /// <summary>
        /// The sessions of a user in an application.
        /// </summary>
        public static List<Session> GetSessionsByAppAndUser(DBConnect dbConn, string application, string username)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("application", GarletixDBType.Varchar, application);
            dbConn.AddParameter("username", GarletixDBType.Varchar, username);
            DataTable table = dbConn.FillTable(Select + " WHERE application = :application AND username = :username");
            dbConn.ClearCommand();
            var sessions = new List<Session>();
            foreach (DataRow row in table.Rows)
            {
                sessions.Add(FromRow(row));
            }
            return sessions;
        }

        /// <summary>
        /// The session of the given number; null when there is none (or the number is NaN).
        /// </summary>
        public static Session Get(DBConnect dbConn, double sessionId)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (double.IsNaN(sessionId))
            {
                return null;
            }
            dbConn.CreateCommand();
            dbConn.AddParameter("sessionid", GarletixDBType.Number, sessionId);
            DataTable table = dbConn.FillTable(Select + " WHERE sessionid = :sessionid");
            dbConn.ClearCommand();
            return table.Rows.Count > 0 ? FromRow(table.Rows[0]) : null;
        }

        /// <summary>
        /// Ends a session: deletes its row.
        /// </summary>
        /// <returns>Whether there was such a session.</returns>
        public static bool DeleteCleanUp(DBConnect dbConn, long sessionId)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("sessionid", GarletixDBType.Number, sessionId);
            int count = dbConn.ExecuteCommand("DELETE FROM sessions WHERE sessionid = :sessionid");
            dbConn.ClearCommand();
            return count > 0;
        }

        private static Session FromRow(DataRow row)
        {
            return new Session
            {
                SessionId = row["SESSIONID"].ParseLongN()
            };
        }
    }
}
