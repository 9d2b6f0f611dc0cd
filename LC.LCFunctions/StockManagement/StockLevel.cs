using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// Stock levels of items (table LAGERBESTAND).
    /// </summary>
    public static class StockLevel
    {
        /// <summary>
        /// The available stock (stock less reserved) of the item in the stock, at the stock
        /// location when one is given, else at all locations of the stock.
        /// </summary>
        public static decimal GetAvailableStockLevel(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long stockNumber, long? stockLocationNumber)
        {
            return Sum(dbConn, "nvl(bestand, 0) - nvl(reserviert, 0)", itemNumber, stockNumber, stockLocationNumber);
        }

        /// <summary>
        /// The stock (BESTAND) of the item in the stock, at the stock location when one is given,
        /// else at all locations of the stock; 0 when it has none.
        /// </summary>
        public static decimal GetStockLevel(DBConnect dbConn, string itemNumber, long stockNumber, long? stockLocationNumber)
        {
            return Sum(dbConn, "nvl(bestand, 0)", itemNumber, stockNumber, stockLocationNumber);
        }

        private static decimal Sum(DBConnect dbConn, string quantity, string itemNumber, long stockNumber, long? stockLocationNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            return dbConn.ExecuteScalar("SELECT sum(" + quantity + ") FROM lagerbestand WHERE artnr = :artnr" + StockCondition(dbConn, stockNumber, stockLocationNumber)).ParseDecimalNvl();
        }

        /// <summary>
        /// The condition " and lager = :lager and lagerort = :lagerort" on the stock and stock
        /// location that are given (their parameters added to the prepared command).
        /// </summary>
        internal static string StockCondition(DBConnect dbConn, long? stockNumber, long? stockLocationNumber)
        {
            string sql = string.Empty;
            if (stockNumber.HasValue)
            {
                sql += " and lager = :lager";
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber.Value);
            }
            if (stockLocationNumber.HasValue)
            {
                sql += " and lagerort = :lagerort";
                dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber.Value);
            }
            return sql;
        }
    }
}
