using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    /// <summary>
    /// Stock levels of items (other files add their members).
    /// </summary>
    public static partial class GeneralFunctions
    {
        /// <summary>
        /// The quantity of the item on stock in the warehouse: the sum over its storage places
        /// (table LAGERBESTAND: LAGER, LAGERORT, ARTNR, BESTAND). The info database is the same
        /// database in this installation, so useInfoDb reads the same rows.
        /// </summary>
        public static double GetAvailableStockLevel(DBConnect dbConn, string itemNumber, double stockNumber, LC.Globals.DTO.SystemSettings systemSettings, bool useInfoDb)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
            return Converter.ParseDouble(dbConn.ExecuteScalar("SELECT nvl(sum(bestand), 0) FROM lagerbestand WHERE artnr = :artnr AND lager = :lager"));
        }
    }
}
