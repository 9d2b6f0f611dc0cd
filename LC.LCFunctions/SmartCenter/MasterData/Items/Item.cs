using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.SmartCenter.MasterData.Items
{
    /// <summary>
    /// Which quantity unit of an item the mobile app works in.
    /// </summary>
    public enum QuantityUnitType
    {
        /// <summary>The stock unit (ARTIKELSTAMM.MENGENEINHEIT).</summary>
        Stock,
        /// <summary>The sales unit (VK_MEH; the stock unit when none).</summary>
        Sales,
        /// <summary>The purchase unit (LIEF_MEH; the stock unit when none).</summary>
        Purchase
    }

    /// <summary>
    /// The fields an item search may filter on.
    /// </summary>
    public enum SearchItemsFilterKey
    {
        /// <summary>ARTIKELSTAMM.ARTIKELNUMMER</summary>
        ItemNumber,
        /// <summary>ARTIKELSTAMM.BEZEICHNUNG1</summary>
        Description1,
        /// <summary>ARTIKELSTAMM.EAN_NR</summary>
        Barcode
    }

    /// <summary>
    /// The content of a scanned QR code of the form "item number;quantity".
    /// </summary>
    public class QRCodeData
    {
        public string ItemNumber { get; set; }

        public decimal? Quantity { get; set; }
    }

    /// <summary>
    /// What a scanned barcode stands for: the items found and, for a QR code, its content.
    /// </summary>
    public class ScannedBarcode
    {
        public List<Item> Items { get; set; } = new List<Item>();

        public QRCodeData QRCodeData { get; set; }
    }

    /// <summary>
    /// An item as the mobile app (SmartCenter) sees it.
    /// </summary>
    public class Item
    {
        public string ItemNumber { get; set; }

        public string Description1 { get; set; }

        /// <summary>The unit of the requested QuantityUnitType.</summary>
        public string QuantityUnit { get; set; }

        /// <summary>The serial number the item was found by (barcode search).</summary>
        public string SerialNumber { get; set; }

        /// <summary>The lot number the item was found by (barcode search).</summary>
        public string LotNumber { get; set; }

        private const string Select = "SELECT artikelnummer, bezeichnung1, mengeneinheit, vk_meh, lief_meh FROM artikelstamm";

        /// <summary>
        /// The item of the item number; null when there is none (or a GarletixException when
        /// throwIfNotFound). Locked items (GESPERRT 1) count as missing unless includeLocked.
        /// </summary>
        public static Item GetFromItemNumber(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, bool throwIfNotFound, QuantityUnitType quantityUnitType, bool includeLocked)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));

            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber.Trim());
            List<Item> items = Read(dbConn, Select + " WHERE artikelnummer = :artikelnummer" + LockedCondition(includeLocked), quantityUnitType);
            if (items.Count == 0 && throwIfNotFound)
            {
                throw new GarletixException("Der Artikel <XXX> existiert nicht!", 6001, new LC.Globals.Replacement("XXX", itemNumber));
            }
            return items.FirstOrDefault();
        }

        /// <summary>
        /// The items a scanned barcode stands for, looked for in this order: a QR code "item
        /// number;quantity", the item number, the EAN (ARTIKELSTAMM.EAN_NR), the further barcodes
        /// of items (ARTIKEL_BARCODES) and, withSerialLotSearch, serial numbers (SERIENNUMMERN) and
        /// lot numbers (CHARGEN). With breakAfterItemNumberFound the search ends at the first kind
        /// that finds something. Nothing found: no items (or a GarletixException when throwIfNotFound).
        /// </summary>
        public static ScannedBarcode GetFromBarcode(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string barcode, bool withSerialLotSearch, bool throwIfNotFound, QuantityUnitType quantityUnitType, bool includeLocked, bool breakAfterItemNumberFound)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = barcode ?? throw new ArgumentNullException(nameof(barcode));

            var result = new ScannedBarcode();
            barcode = barcode.Trim();
            string[] qrParts = barcode.Split(';');
            if (qrParts.Length == 2)
            {
                result.QRCodeData = new QRCodeData { ItemNumber = qrParts[0].Trim(), Quantity = qrParts[1].Trim().ParseDecimalN() };
                barcode = result.QRCodeData.ItemNumber;
            }

            string locked = LockedCondition(includeLocked);
            var searches = new List<string>
            {
                Select + " WHERE artikelnummer = :barcode" + locked,
                Select + " WHERE ean_nr = :barcode" + locked,
                Select + " WHERE artikelnummer IN (SELECT artikelnummer FROM artikel_barcodes WHERE barcode = :barcode)" + locked
            };
            foreach (string sql in searches)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("barcode", GarletixDBType.Varchar, barcode);
                AddNew(result.Items, Read(dbConn, sql, quantityUnitType));
                if (breakAfterItemNumberFound && result.Items.Count > 0)
                {
                    return result;
                }
            }

            if (withSerialLotSearch)
            {
                var serialLotSearches = new[]
                {
                    new { Sql = "SELECT DISTINCT artikelnummer FROM seriennummern WHERE seriennummer = :barcode", Serial = true },
                    new { Sql = "SELECT DISTINCT artikelnummer FROM chargen WHERE chargennummer = :barcode", Serial = false }
                };
                foreach (var search in serialLotSearches)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("barcode", GarletixDBType.Varchar, barcode);
                    DataTable found = dbConn.FillTable(search.Sql);
                    dbConn.ClearCommand();
                    foreach (DataRow row in found.Rows)
                    {
                        Item item = GetFromItemNumber(dbConn, systemSettings, row["ARTIKELNUMMER"].ToString(), false, quantityUnitType, includeLocked);
                        if (item != null)
                        {
                            if (search.Serial) item.SerialNumber = barcode; else item.LotNumber = barcode;
                            result.Items.Add(item);
                        }
                    }
                    if (breakAfterItemNumberFound && result.Items.Count > 0)
                    {
                        return result;
                    }
                }
            }

            if (result.Items.Count == 0 && throwIfNotFound)
            {
                throw new GarletixException("Zum Barcode <XXX> wurde kein Artikel gefunden!", 6002, new LC.Globals.Replacement("XXX", barcode));
            }
            return result;
        }

        /// <summary>
        /// The (not locked) items that meet every condition of the filter.
        /// </summary>
        public static List<Item> GetFromFilter(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, List<ComparisonQuery<SearchItemsFilterKey>> filter)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = filter ?? throw new ArgumentNullException(nameof(filter));

            dbConn.CreateCommand();
            string sql = Select + " WHERE 1 = 1" + LockedCondition(false);
            for (int i = 0; i < filter.Count; i++)
            {
                string column;
                switch (filter[i].Key)
                {
                    case SearchItemsFilterKey.Description1: column = "bezeichnung1"; break;
                    case SearchItemsFilterKey.Barcode: column = "ean_nr"; break;
                    default: column = "artikelnummer"; break;
                }
                string op;
                switch (filter[i].Operator)
                {
                    case ComparisonOperator.NotEquals: op = "<>"; break;
                    case ComparisonOperator.Like: op = "LIKE"; break;
                    case ComparisonOperator.GreaterThan: op = ">"; break;
                    case ComparisonOperator.LessThan: op = "<"; break;
                    default: op = "="; break;
                }
                sql += " AND " + column + " " + op + " :p" + i;
                dbConn.AddParameter("p" + i, GarletixDBType.Varchar, Convert.ToString(filter[i].Value));
            }
            return Read(dbConn, sql + " ORDER BY artikelnummer", QuantityUnitType.Stock);
        }

        private static string LockedCondition(bool includeLocked)
        {
            return includeLocked ? string.Empty : " AND nvl(gesperrt, 0) = 0";
        }

        private static void AddNew(List<Item> items, List<Item> found)
        {
            items.AddRange(found.Where(x => !items.Any(y => y.ItemNumber == x.ItemNumber)));
        }

        /// <summary>Runs the prepared command and clears it.</summary>
        private static List<Item> Read(DBConnect dbConn, string sql, QuantityUnitType quantityUnitType)
        {
            DataTable table = dbConn.FillTable(sql);
            dbConn.ClearCommand();
            var items = new List<Item>();
            foreach (DataRow row in table.Rows)
            {
                string stockUnit = row["MENGENEINHEIT"].ParseStringN();
                string unit = quantityUnitType == QuantityUnitType.Sales ? row["VK_MEH"].ParseStringN()
                    : quantityUnitType == QuantityUnitType.Purchase ? row["LIEF_MEH"].ParseStringN() : stockUnit;
                items.Add(new Item
                {
                    ItemNumber = row["ARTIKELNUMMER"].ToString(),
                    Description1 = row["BEZEICHNUNG1"].ParseStringN(),
                    QuantityUnit = string.IsNullOrWhiteSpace(unit) ? stockUnit : unit
                });
            }
            return items;
        }
    }
}
