using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions
{
    public static partial class MasterDataFunctions
    {
        /// <summary>
        /// Reading employees (table MITARBEITER).
        /// </summary>
        public static class Employees
        {
            /// <summary>
            /// The employee of the number.
            /// </summary>
            /// <exception cref="GarletixException">The employee does not exist.</exception>
            public static EmployeeInfo Select(DBConnect dbConn, long employeeNumber)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, employeeNumber);
                EmployeeInfo result = dbConn.FillDTO<EmployeeInfo>("SELECT inx, nummer, name FROM mitarbeiter WHERE nummer = :nummer", "MITARBEITER");
                if (result == null)
                    throw new GarletixException("Der angegebene Mitarbeiter ist nicht vorhanden.");
                return result;
            }

            /// <summary>
            /// The employee whose database login (BENUTZER) is the user of the connection; null when
            /// there is none, unless throwIfNotFound.
            /// </summary>
            public static EmployeeInfo Select(DBConnect dbConn, bool throwIfNotFound)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                dbConn.CreateCommand();
                dbConn.AddParameter("benutzer", GarletixDBType.Varchar, dbConn.DbUser);
                EmployeeInfo result = dbConn.FillDTO<EmployeeInfo>("SELECT inx, nummer, name FROM mitarbeiter WHERE upper(benutzer) = upper(:benutzer)", "MITARBEITER");
                if (result == null && throwIfNotFound)
                    throw new GarletixException("Zum Benutzer " + dbConn.DbUser + " ist kein Mitarbeiter vorhanden.");
                return result;
            }

            /// <summary>
            /// The number of the employee whose database login (BENUTZER) is the user, when
            /// personInCharge is set (e.g. baskets kept per customer and person in charge); null
            /// otherwise or when the user is no employee.
            /// </summary>
            public static long? GetNumber(DBConnect dbConn, string user, bool personInCharge)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                if (!personInCharge || string.IsNullOrEmpty(user))
                    return null;
                dbConn.CreateCommand();
                dbConn.AddParameter("benutzer", GarletixDBType.Varchar, user);
                return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT min(nummer) FROM mitarbeiter WHERE upper(benutzer) = upper(:benutzer)"));
            }

            /// <summary>
            /// The database user (login) of the employee of the number; null when it has none.
            /// </summary>
            public static string GetUser(DBConnect dbConn, long employeeNumber)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, employeeNumber);
                return Converter.ParseStringN(dbConn.ExecuteScalar("SELECT benutzer FROM mitarbeiter WHERE nummer = :nummer"));
            }
        }
    }
}
