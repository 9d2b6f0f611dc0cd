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
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("lager", GarletixDBType.Number, stockNumber);
            string sql = "SELECT sum(nvl(bestand, 0) - nvl(reserviert, 0)) FROM lagerbestand WHERE artnr = :artnr AND lager = :lager";
            if (stockLocationNumber.HasValue)
            {
                dbConn.AddParameter("lagerort", GarletixDBType.Number, stockLocationNumber.Value);
                sql += " AND lagerort = :lagerort";
            }
            return dbConn.ExecuteScalar(sql).ParseDecimalNvl();
        }
    }
}
