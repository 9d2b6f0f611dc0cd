using System;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// Lots of items (table CHARGEN: quantity of a lot per stock location).
    /// </summary>
    public static class LotManagement
    {
        /// <summary>
        /// Whether the item has the lot (in the stock and at the stock location when given). With
        /// onlyInStock the lot must hold stock there, at least quantity when it is given.
        /// </summary>
        public static bool CheckLotNumberExistsForItem(DBConnect dbConn, string itemNumber, string lotNumber, decimal? quantity, long? stockNumber, long? stockLocationNumber, bool onlyInStock)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("chargennummer", GarletixDBType.Varchar, lotNumber);
            var row = dbConn.FillTable("select nvl(sum(menge), 0) as menge, count(*) as anzahl from chargen where artikelnummer = :artikelnummer and chargennummer = :chargennummer"
                + StockLevel.StockCondition(dbConn, stockNumber, stockLocationNumber)).Rows[0];
            if (row["ANZAHL"].ParseLong() == 0)
            {
                return false;
            }
            if (!onlyInStock)
            {
                return true;
            }
            decimal stock = row["MENGE"].ParseDecimalNvl();
            return quantity.HasValue ? stock >= quantity.Value : stock > 0;
        }
    }
}
