using System;
using System.Collections.Generic;
using System.Linq;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.Inventory;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter.StockManagement
{
    /// <summary>
    /// Counting stock with the mobile app: onto count lists (table INVM: list NUMMER, item ANR,
    /// quantity STK) or into inventories (INVENTUR, INVPOSITIONEN).
    /// </summary>
    public static class Inventory
    {
        /// <summary>Where counted quantities go.</summary>
        public enum InventoryMode
        {
            /// <summary>Onto a count list.</summary>
            Count,
            /// <summary>Into an inventory (loss counting).</summary>
            WasteCount,
            /// <summary>Into an inventory and onto a count list.</summary>
            WasteCountList
        }

        /// <summary>The count list and inventory the counted item went to.</summary>
        public class AddInventoryItemResult
        {
            public long? CountListNumber { get; set; }

            public long? InventoryNumber { get; set; }
        }

        /// <summary>
        /// Enters a counted item: one entry per serial/lot number with its quantity, else one of
        /// the quantity. A new count list / inventory is begun when createNewNumber or when no
        /// number is given. Without allowMultipleEntries an earlier entry of the same item, stock
        /// location and serial/lot number is replaced instead of a second one added. With
        /// resetDefaultStockLocation the stock location loses its default item. Runs in the
        /// caller's transaction.
        /// </summary>
        public static AddInventoryItemResult AddInventoryItem(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, LanguageDictionary dict, string itemNumber, long stockNumber, string stockLocationName, decimal? quantity, List<SerialLotQuantity> serialLotQuantities, bool allowMultipleEntries, InventoryMode inventoryMode, bool createNewNumber, long? inventoryNumber, long? countListNumber, bool resetDefaultStockLocation)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (!LC.LCFunctions.MasterData.Items.Items.ExistsItem(dbConn, itemNumber))
            {
                throw new GarletixException("Der Artikel <XXX> existiert nicht!", 6001, new Replacement("XXX", itemNumber));
            }
            long? stock = stockNumber;
            long? stockLocation = null;
            string locationName = null;
            if (!string.IsNullOrWhiteSpace(stockLocationName))
            {
                stockLocation = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref stock, stockLocationName, true, out locationName);
            }
            var entries = serialLotQuantities != null && serialLotQuantities.Count > 0
                ? serialLotQuantities.Select(x => Tuple.Create(x.SerialLotNumber, x.Quantity)).ToList()
                : new List<Tuple<string, decimal>> { Tuple.Create((string)null, quantity.GetValueOrDefault()) };

            var result = new AddInventoryItemResult();
            if (inventoryMode == InventoryMode.Count || inventoryMode == InventoryMode.WasteCountList)
            {
                result.CountListNumber = createNewNumber || !countListNumber.HasValue ? dbConn.NeuerIndex("invm") : countListNumber.Value;
                foreach (var entry in entries)
                {
                    Enter(dbConn, allowMultipleEntries, "invm", "nummer", result.CountListNumber.Value, "anr", "stk", itemNumber, stock.Value, locationName, entry.Item1, entry.Item2, null);
                }
            }
            if (inventoryMode == InventoryMode.WasteCount || inventoryMode == InventoryMode.WasteCountList)
            {
                long inx;
                if (createNewNumber || !inventoryNumber.HasValue)
                {
                    Tuple<long, long> created = InventoryHeader.Create(dbConn, stock.Value);
                    inx = created.Item1;
                    result.InventoryNumber = created.Item2;
                }
                else
                {
                    inx = InventoryHeader.GetOpenInx(dbConn, inventoryNumber.Value);
                    result.InventoryNumber = inventoryNumber;
                }
                decimal bookStock = LC.LCFunctions.StockManagement.StockLevel.GetStockLevel(dbConn, itemNumber, stock.Value, stockLocation);
                foreach (var entry in entries)
                {
                    Enter(dbConn, allowMultipleEntries, "invpositionen", "invindex", inx, "artikelnummer", "ist", itemNumber, stock.Value, locationName, entry.Item1, entry.Item2, bookStock);
                }
            }

            if (resetDefaultStockLocation && stockLocation.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lager", GarletixDBType.Long, stock.Value);
                dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocation.Value);
                dbConn.ExecuteCommand("UPDATE lagerorte SET standardartikel = NULL WHERE lager = :lager AND lagerort = :lagerort");
                dbConn.ClearCommand();
            }
            return result;
        }

        /// <summary>Writes one entry into the count list or inventory table (replacing an earlier one unless allowMultipleEntries).</summary>
        private static void Enter(DBConnect dbConn, bool allowMultipleEntries, string table, string keyColumn, long key, string itemColumn, string quantityColumn, string itemNumber, long stockNumber, string stockLocationName, string serialLotNumber, decimal quantity, decimal? bookStock)
        {
            string where = " WHERE " + keyColumn + " = :schluessel AND " + itemColumn + " = :artikel AND lager = :lager AND nvl(lagerortname, ' ') = nvl(:lagerortname, ' ') AND nvl(seriechargennr, ' ') = nvl(:seriechargennr, ' ')";
            Action addKeys = () =>
            {
                dbConn.AddParameter("schluessel", GarletixDBType.Long, key);
                dbConn.AddParameter("artikel", GarletixDBType.Varchar, itemNumber);
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
                dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, stockLocationName);
                dbConn.AddParameter("seriechargennr", GarletixDBType.Varchar, serialLotNumber);
            };
            if (!allowMultipleEntries)
            {
                dbConn.CreateCommand();
                addKeys();
                dbConn.ExecuteCommand("DELETE FROM " + table + where);
                dbConn.ClearCommand();
            }
            dbConn.CreateCommand();
            addKeys();
            dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("soll", GarletixDBType.Number, bookStock);
            dbConn.AddParameter("au", GarletixDBType.Varchar, dbConn.DbUser);
            dbConn.ExecuteCommand("INSERT INTO " + table + " (" + keyColumn + ", " + itemColumn + ", lager, lagerortname, seriechargennr, " + quantityColumn + (bookStock.HasValue ? ", soll" : "") + ", au, ad) " +
                "VALUES (:schluessel, :artikel, :lager, :lagerortname, :seriechargennr, :menge" + (bookStock.HasValue ? ", :soll" : "") + ", :au, sysdate)");
            dbConn.ClearCommand();
        }
    }
}
