using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using LC.LCFunctions.DTO;
using LC.LCFunctions.Global;
using WELROFEN.DBAccess;
using WELROFEN.DBAccess.Configuration;
using WELROFEN.SharedObjects.Global.LogInOff;

namespace LC.LCFunctions
{
    /// <summary>
    /// Logging in to a database of the database list.
    /// </summary>
    public static partial class GeneralFunctions
    {
        /// <summary>
        /// The file of the database list, in the folder of the web service.
        /// </summary>
        public const string DatabaseListFileName = "Databases.config";

        /// <summary>
        /// The names of the visible databases of the database list in the given folder.
        /// </summary>
        /// <param name="baseDirectory">The folder of the web service.</param>
        public static List<string> GetDatabases(string baseDirectory)
        {
            return ReadDatabaseList(baseDirectory).Where(x => x.IsVisible).Select(x => x.Name).ToList();
        }

        /// <summary>
        /// Logs the user in to the database of the given name: finds it in the database list and
        /// connects to it as the user (the database checks the password). Without a session it opens
        /// one (SESSIONS; with DeleteUserSession the user's older sessions of the application end
        /// first). Returns the connection of the user and the session.
        /// </summary>
        /// <param name="loginInfo">The decrypted login; the user name as stored (upper case).</param>
        /// <param name="sessionId">The session the connection belongs to; null to open a new one.</param>
        /// <param name="baseDirectory">The folder of the web service, where the database list is.</param>
        /// <exception cref="GarletixException">The database is not in the list, the user is unknown or the password wrong.</exception>
        public static DbConnectionInfo Login(DbLoginInfo loginInfo, double? sessionId, string baseDirectory)
        {
            _ = loginInfo ?? throw new ArgumentNullException(nameof(loginInfo));
            _ = baseDirectory ?? throw new ArgumentNullException(nameof(baseDirectory));

            Database database = ReadDatabaseList(baseDirectory).FirstOrDefault(x => string.Equals(x.Name, loginInfo.DbName, StringComparison.OrdinalIgnoreCase));
            if (database == null)
            {
                throw new GarletixException("Garletix Login error! The database " + loginInfo.DbName + " is not in the database list.");
            }

            string dbType = database.DbType == WELROFEN.DBAccess.Configuration.DbType.SqlServer ? "sql" : "ora";
            string connString = dbType == "sql"
                ? "Data Source=" + database.Server + ";Initial Catalog=" + database.Name + ";user id=" + loginInfo.Username + ";password=" + loginInfo.Password
                : "Data Source=" + database.Name + ";user id=" + loginInfo.Username + ";password=" + loginInfo.Password;
            Version applicationVersion;
            Version.TryParse(loginInfo.ApplicationVersion ?? string.Empty, out applicationVersion);
            double session = sessionId ?? double.NaN;

            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(connString, dbType, loginInfo.Username);
                if (sessionId == null)
                {
                    if (loginInfo.DeleteUserSession)
                    {
                        foreach (Session older in Session.GetSessionsByAppAndUser(dbConn, loginInfo.ApplicationName, loginInfo.Username))
                        {
                            Session.DeleteCleanUp(dbConn, older.SessionId.Value);
                        }
                    }
                    session = dbConn.NeuerIndex("SESSIONID", true);
                    dbConn.CreateCommand();
                    dbConn.AddParameter("sessionid", GarletixDBType.Number, session);
                    dbConn.AddParameter("application", GarletixDBType.Varchar, loginInfo.ApplicationName);
                    dbConn.AddParameter("username", GarletixDBType.Varchar, loginInfo.Username);
                    dbConn.AddParameter("last_action", GarletixDBType.Date, DateTime.Now);
                    dbConn.ExecuteCommand("INSERT INTO sessions (sessionid, application, username, last_action) VALUES (:sessionid, :application, :username, :last_action)");
                    dbConn.ClearCommand();
                }
            }
            catch (SqlCommandException ex) when (ex.ErrorCode == SqlCommandErrorCode.UsernameOrPasswordInvalid)
            {
                throw new GarletixException("Garletix Login error! Unknown user or wrong password.");
            }
            finally
            {
                dbConn?.CloseConnection();
            }

            string fullConnectionInfo = DBConnect.GenerateFullConnectionInfo(connString, dbType, session, loginInfo.ApplicationName, applicationVersion, loginInfo.MachineName, loginInfo.WindowsUsername, null, null);

            return new DbConnectionInfo()
            {
                FullConnectionInfo = fullConnectionInfo,
                DbType = dbType,
                Username = loginInfo.Username,
                DbName = database.Name,
                SessionId = session
            };
        }

        /// <summary>
        /// The database list (Databases.config in the given folder; root Databases, one Database
        /// element per database with the properties of Database as child elements). Without the
        /// file there are none.
        /// </summary>
        private static List<Database> ReadDatabaseList(string baseDirectory)
        {
            _ = baseDirectory ?? throw new ArgumentNullException(nameof(baseDirectory));
            string fileName = Path.Combine(baseDirectory, DatabaseListFileName);
            if (!File.Exists(fileName))
            {
                return new List<Database>();
            }
            using (FileStream stream = File.OpenRead(fileName))
            {
                return (List<Database>)new XmlSerializer(typeof(List<Database>), new XmlRootAttribute("Databases")).Deserialize(stream);
            }
        }
    }
}
