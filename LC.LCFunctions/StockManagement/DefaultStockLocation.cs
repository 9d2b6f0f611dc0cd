using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// The default items of stock locations (LAGERORTE.STANDARDARTIKEL).
    /// </summary>
    public static class DefaultStockLocation
    {
        /// <summary>
        /// The item number of the default item of the stock location.
        /// </summary>
        /// <exception cref="GarletixException">6444: the stock location has no default item.</exception>
        public static string GetDefaultItemFromStockLocation(DBConnect dbConn, long stockNumber, long? stockLocationNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber ?? 0);
            string item = dbConn.ExecuteScalar("SELECT standardartikel FROM lagerorte WHERE lager = :lager AND lagerort = :lagerort").ParseStringN();
            dbConn.ClearCommand();
            if (string.IsNullOrWhiteSpace(item))
            {
                throw new GarletixException("Der Lagerort <YYY> im Lager <XXX> hat keinen Standardartikel!", 6444, new LC.Globals.Replacement("XXX", stockNumber), new LC.Globals.Replacement("YYY", stockLocationNumber));
            }
            return item;
        }
    }
}
