using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

using LC.LCFunctions.DTO;
using WELROFEN.DBAccess;
using WELROFEN.DBAccess.Configuration;
using WELROFEN.SharedObjects.Global.LogInOff;
using WELROFEN.SmartMethods;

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
        /// Logs the user in to the database of the given name: finds it in the database list, checks
        /// user and password against the user table (USERRECHTE) and returns the connection.
        /// </summary>
        /// <param name="loginInfo">The decrypted login; the user name as stored (upper case).</param>
        /// <param name="sessionId">The session the connection belongs to; null for none.</param>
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
                ? "Data Source=" + database.Server + ";Initial Catalog=" + database.Name + ";User Id=" + (database.SysadmUser ?? "SYSADM") + ";Password=" + database.SysadmPassword
                : "Data Source=" + database.Name + ";User Id=" + (database.SysadmUser ?? "SYSADM") + ";Password=" + database.SysadmPassword;
            Version applicationVersion;
            Version.TryParse(loginInfo.ApplicationVersion ?? string.Empty, out applicationVersion);
            string fullConnectionInfo = DBConnect.GenerateFullConnectionInfo(connString, dbType, sessionId ?? double.NaN, loginInfo.ApplicationName, applicationVersion, loginInfo.MachineName, loginInfo.WindowsUsername, null, null);

            DBConnect dbConn = null;
            try
            {
                dbConn = new DBConnect(fullConnectionInfo);
                dbConn.CreateCommand();
                dbConn.AddParameter("username", GarletixDBType.Varchar, loginInfo.Username);
                string password = Converter.ParseStringN(dbConn.ExecuteScalar("select passwort from userrechte where username = :username"));
                if (password == null || password != loginInfo.Password)
                {
                    throw new GarletixException("Garletix Login error! Unknown user or wrong password.");
                }
            }
            finally
            {
                dbConn?.CloseConnection();
            }

            return new DbConnectionInfo()
            {
                FullConnectionInfo = fullConnectionInfo,
                DbType = dbType,
                Username = loginInfo.Username,
                DbName = database.Name,
                SessionId = sessionId ?? double.NaN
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
