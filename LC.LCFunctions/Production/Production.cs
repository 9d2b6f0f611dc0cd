using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Production
{
    /// <summary>
    /// Assembly of items from their parts (table ARTIKELLISTEN: LISTENNUMMER = the assembly item,
    /// ARTIKELNUMMER = the part, STUECK = parts per assembly).
    /// </summary>
    public static partial class Production
    {
        /// <summary>
        /// How many of the assembly item can be made from the parts on stock (table LAGERBESTAND)
        /// in the warehouses given, or, with none given, in the assembly item's own warehouse
        /// (ARTIKELSTAMM.LAGER; all warehouses when it has none): the smallest whole number of
        /// assemblies any part suffices for; 0 when the item has no parts.
        /// </summary>
        public static decimal GetMaximalAssemblyQuantity(DBConnect dbConn, long itemIndex, List<long> stockNumbers = null)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, itemIndex);
            DataTable item = dbConn.FillTable("SELECT artikelnummer, lager FROM artikelstamm WHERE nummer = :nummer");
            if (item == null || item.Rows.Count == 0)
                return 0;
            if (stockNumbers == null || stockNumbers.Count == 0)
            {
                long? ownStock = Converter.ParseLongN(item.Rows[0]["LAGER"]);
                stockNumbers = ownStock.HasValue ? new List<long> { ownStock.Value } : null;
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("listennummer", GarletixDBType.Varchar, Converter.ParseString(item.Rows[0]["ARTIKELNUMMER"]));
            string stockCondition = string.Empty;
            if (stockNumbers != null)
            {
                var names = new List<string>();
                for (int i = 0; i < stockNumbers.Count; i++)
                {
                    names.Add(":lager" + i);
                    dbConn.AddParameter("lager" + i, GarletixDBType.Number, stockNumbers[i]);
                }
                stockCondition = " AND b.lager IN (" + string.Join(", ", names) + ")";
            }
            DataTable parts = dbConn.FillTable("SELECT l.artikelnummer, nvl(l.stueck, 1) AS stueck, (SELECT nvl(sum(b.bestand), 0) FROM lagerbestand b WHERE b.artnr = l.artikelnummer" + stockCondition + ") AS bestand FROM artikellisten l WHERE l.listennummer = :listennummer");
            if (parts == null || parts.Rows.Count == 0)
                return 0;
            decimal result = decimal.MaxValue;
            foreach (DataRow part in parts.Rows)
            {
                decimal perAssembly = Converter.ParseDecimalNvl(part["STUECK"]);
                if (perAssembly <= 0)
                    continue;
                result = Math.Min(result, Math.Floor(Math.Max(0, Converter.ParseDecimalNvl(part["BESTAND"])) / perAssembly));
            }
            return result == decimal.MaxValue ? 0 : result;
        }
    }
}
