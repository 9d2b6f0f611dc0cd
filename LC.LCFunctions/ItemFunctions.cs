using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    /// <summary>
    /// Units of items.
    /// </summary>
    public static class ItemFunctions
    {
        /// <summary>
        /// How many base units one alternative unit of the item holds (table ABWMEH: ARTIKELNUMMER,
        /// MEH, FAKTOR; no factor counts 1); 1 for the item's own stock unit (MENGENEINHEIT) without
        /// such a row; null when the item has no such unit.
        /// </summary>
        public static double? GetAlternativeQuantityFactor(DBConnect dbConn, string itemNumber, string quantityUnit)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("meh", GarletixDBType.Varchar, quantityUnit);
            System.Data.DataTable table = dbConn.FillTable("SELECT nvl(faktor, 1) AS faktor FROM abwmeh WHERE artikelnummer = :artikelnummer AND meh = :meh");
            if (table != null && table.Rows.Count > 0)
                return Converter.ParseDouble(table.Rows[0]["FAKTOR"]);
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("meh", GarletixDBType.Varchar, quantityUnit);
            return dbConn.Exists("SELECT nummer FROM artikelstamm WHERE artikelnummer = :artikelnummer AND mengeneinheit = :meh") ? 1 : (double?)null;
        }
    }
}
