/*
 * Lists, per stock location, how much of an item is in stock and how much of that is not reserved.
 * It reads LAGERBESTAND joined to LAGERORTE for the location name, in one parameterised query.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.SmartCenter.StockManagement
{
    /// <summary>
    /// The stock of an item at one stock location, and how much of it is not reserved.
    /// </summary>
    public class ItemStockQuantity
    {
        public long? StockNumber { get; set; }
        public string StockLocationName { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? AvailableQuantity { get; set; }

        /// <summary>
        /// The stock locations that hold the item (stock not zero), by stock and location name.
        /// </summary>
        public static List<ItemStockQuantity> Get(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            // Zero is bound as a parameter, and the condition is <> rather than >, so only rows
            // with exactly zero stock are dropped; negative stock is still listed.
            dbConn.AddParameter("null_bestand", GarletixDBType.Number, 0);
            // Available stock treats a null reservation as 0. Example: bestand 10 with reserviert
            // null gives 10, and with reserviert 4 gives 6. Rows come sorted by stock, then
            // location name.
            DataTable dt = dbConn.FillTable("select b.lager, o.lagerortname, b.bestand, b.bestand - nvl(b.reserviert, 0) as verfuegbar from lagerbestand b left join lagerorte o on o.lager = b.lager and o.lagerort = b.lagerort where b.artnr = :artnr and b.bestand <> :null_bestand order by b.lager, o.lagerortname");
            var result = new List<ItemStockQuantity>();
            foreach (DataRow row in dt.Rows)
            {
                result.Add(new ItemStockQuantity
                {
                    StockNumber = row["LAGER"].ParseLongN(),
                    StockLocationName = row["LAGERORTNAME"].ParseString(),
                    Quantity = row["BESTAND"].ParseDecimalN(),
                    AvailableQuantity = row["VERFUEGBAR"].ParseDecimalN()
                });
            }
            return result;
        }
    }
}
