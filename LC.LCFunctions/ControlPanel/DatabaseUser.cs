using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.ControlPanel
{
    /// <summary>
    /// The users of the database (table USERRECHTE).
    /// </summary>
    public static class DatabaseUser
    {
        /// <summary>
        /// The language the user works in (USERRECHTE.SPRACHE); null when none is set.
        /// </summary>
        /// <param name="dbConn">Open database connection.</param>
        /// <param name="username">The user's database login.</param>
        public static string GetUserLanguage(DBConnect dbConn, string username)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = username ?? throw new ArgumentNullException(nameof(username));

            dbConn.CreateCommand();
            dbConn.AddParameter("username", GarletixDBType.Varchar, username.ToUpperInvariant());
            string language = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT sprache FROM userrechte WHERE upper(username) = :username"));
            dbConn.ClearCommand();
            return language;
        }
    }
}
