using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    public static partial class Items
    {
        /// <summary>
        /// The warehouse entered with the item; null when it has none or does not exist.
        /// </summary>
        public static long? GetStockNumber(DBConnect dbConn, long itemIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, itemIndex);
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT lager FROM artikelstamm WHERE nummer = :nummer"));
        }

        /// <summary>
        /// The item's purchase price (ARTIKELSTAMM.EK) for one stock unit: the price is given
        /// per price unit (PREISEINHEIT; none or 0 counts as 1). Null when the item has none.
        /// Example: 12.00 per 100 pieces gives 0.12.
        /// </summary>
        public static decimal? GetPurchasePriceByPriceBase(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            DataTable table = dbConn.FillTable("SELECT ek, preiseinheit FROM artikelstamm WHERE artikelnummer = :artikelnummer");
            if (table == null || table.Rows.Count == 0)
                return null;
            decimal? price = Converter.ParseDecimalN(table.Rows[0]["EK"]);
            decimal priceUnit = Converter.ParseDecimalN(table.Rows[0]["PREISEINHEIT"]) ?? 0m;
            return price / (priceUnit == 0 ? 1 : priceUnit);
        }

        /// <summary>
        /// The parts of a set item (ARTIKELLISTEN rows of the set with no ART): item number and
        /// quantity per set.
        /// </summary>
        public static Dictionary<string, decimal> GetItemSetParts(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            var result = new Dictionary<string, decimal>();
            dbConn.CreateCommand();
            dbConn.AddParameter("listennummer", GarletixDBType.Varchar, itemNumber);
            DataTable table = dbConn.FillTable("SELECT artikelnummer, stueck FROM artikellisten WHERE listennummer = :listennummer AND art IS NULL");
            if (table != null)
                foreach (DataRow row in table.Rows)
                {
                    string part = Converter.ParseStringN(row["ARTIKELNUMMER"]);
                    if (part != null)
                        result[part] = (result.ContainsKey(part) ? result[part] : 0m) + (Converter.ParseDecimalN(row["STUECK"]) ?? 0m);
                }
            return result;
        }
    }
}
