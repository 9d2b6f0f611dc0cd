/*
 * Reads mobile baskets and their lines from WARENKORB, where each row is one basket line carrying
 * a basket number. Basket groups those rows by basket number into one object per basket, taking
 * the smallest customer number among its lines. BasketItem returns the rows of a single basket as
 * lines, joined with the stock location name. Each query follows the same order on the shared
 * DBConnect: CreateCommand, then AddParameter for every bind variable, then FillTable. Parameters
 * therefore belong after CreateCommand and before the query runs.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.SmartCenter.Sales
{
    /// <summary>
    /// A mobile basket: the lines of WARENKORB with one BASKETNUMBER, and its customer.
    /// </summary>
    public class Basket
    {
        public long? BasketNumber { get; set; }
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// The baskets of the customer (by number). When baskets are kept per customer and person
        /// in charge (Basket.BasketPerCustomerAndPersonInCharge), only those whose person in charge
        /// (SACHBEARBEITER) is the employee of the connection's user.
        /// </summary>
        public static List<Basket> GetByCustomer(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            // Fetched before CreateCommand starts this method's command on the shared connection;
            // the number is bound below only when the per-person-in-charge flag is set.
            long? personInCharge = MasterDataFunctions.Employees.GetNumber(dbConn, dbConn.DbUser, systemSettings.Basket.BasketPerCustomerAndPersonInCharge);
            dbConn.CreateCommand();
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            // GROUP BY basketnumber with min(kundennummer) folds all lines of a basket into one
            // row; lines without a basket number are left out, so they never appear as a basket.
            string sql = "SELECT basketnumber, min(kundennummer) AS kundennummer FROM warenkorb WHERE kundennummer = :kundennummer AND basketnumber IS NOT NULL";
            if (systemSettings.Basket.BasketPerCustomerAndPersonInCharge)
            {
                dbConn.AddParameter("sachbearbeiter", GarletixDBType.Number, personInCharge);
                // The extra condition is appended before GROUP BY so it stays inside the WHERE
                // clause.
                sql += " AND sachbearbeiter = :sachbearbeiter";
            }
            // Example: customer 4711 with lines in baskets 12 and 3 yields two Basket objects, 3
            // first, then 12.
            return Read(dbConn.FillTable(sql + " GROUP BY basketnumber ORDER BY basketnumber"));
        }

        /// <summary>The basket of the number; null when it has no lines.</summary>
        public static Basket GetByBasketNumber(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long basketNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("basketnumber", GarletixDBType.Number, basketNumber);
            // There is no customer filter, and grouping on a single number returns at most one
            // row. Zero rows mean no line carries the number, and the method returns null.
            List<Basket> baskets = Read(dbConn.FillTable("SELECT basketnumber, min(kundennummer) AS kundennummer FROM warenkorb WHERE basketnumber = :basketnumber GROUP BY basketnumber"));
            return baskets.Count > 0 ? baskets[0] : null;
        }

        /// <summary>
        /// Shared by both queries, which return the same two columns under the same names.
        /// </summary>
        private static List<Basket> Read(DataTable table)
        {
            List<Basket> result = new List<Basket>();
            foreach (DataRow row in table.Rows)
                result.Add(new Basket { BasketNumber = row["BASKETNUMBER"].ParseLongN(), CustomerNumber = row["KUNDENNUMMER"].ParseLongN() });
            return result;
        }
    }

    /// <summary>
    /// A line of a mobile basket (WARENKORB) with its stock location's name and follow-up data.
    /// </summary>
    public class BasketItem
    {
        public long? Inx { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public decimal Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public decimal QuantityUnitFactor { get; set; }
        public long? StockNumber { get; set; }
        public string StockLocationName { get; set; }
        public bool HasFollowUpItems { get; set; }
        public bool IsFollowUpItem { get; set; }
        public bool IsFollowUpMandatory { get; set; }
        public bool HoldFollowUpQuantity { get; set; }
        public long? ParentInx { get; set; }
        public decimal? ParentQuantityFactor { get; set; }

        /// <summary>The lines of the basket of the number, in the order they were added.</summary>
        public static List<BasketItem> GetItems(DBConnect dbConn, long basketNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("basketnumber", GarletixDBType.Number, basketNumber);
            // nvl prefers the sales quantity and unit (vk_menge, vk_meh) and falls back to menge
            // and mengeneinheit when they are null. The LEFT JOIN keeps lines whose location has
            // no LAGERORTE row, leaving the location name empty. Ordering by inx keeps the lines
            // in insertion order.
            DataTable table = dbConn.FillTable("SELECT w.inx, w.artikelnummer, w.bezeichnung1, w.bezeichnung2, w.bezeichnung3, nvl(w.vk_menge, w.menge) AS menge, nvl(w.vk_meh, w.mengeneinheit) AS meh, w.faktor, w.lager, o.lagerortname, "
                + "w.folgeartikel, w.folgeartikel2, w.zwingend, w.halten, w.stkl_index, w.fa_menge FROM warenkorb w LEFT JOIN lagerorte o ON o.lager = w.lager AND o.lagerort = w.lagerort WHERE w.basketnumber = :basketnumber ORDER BY w.inx");
            List<BasketItem> result = new List<BasketItem>();
            foreach (DataRow row in table.Rows)
            {
                result.Add(new BasketItem
                {
                    Inx = row["INX"].ParseLongN(),
                    ItemNumber = row["ARTIKELNUMMER"].ParseStringN(),
                    ItemDescription1 = row["BEZEICHNUNG1"].ParseStringN(),
                    ItemDescription2 = row["BEZEICHNUNG2"].ParseStringN(),
                    ItemDescription3 = row["BEZEICHNUNG3"].ParseStringN(),
                    Quantity = row["MENGE"].ParseDecimalNvl(),
                    QuantityUnit = row["MEH"].ParseStringN(),
                    QuantityUnitFactor = row["FAKTOR"].ParseDecimalNvl().Faktor(),
                    StockNumber = row["LAGER"].ParseLongN(),
                    StockLocationName = row["LAGERORTNAME"].ParseStringN(),
                    HasFollowUpItems = row["FOLGEARTIKEL"].ParseBool(),
                    IsFollowUpItem = row["FOLGEARTIKEL2"].ParseBool(),
                    IsFollowUpMandatory = row["ZWINGEND"].ParseBool(),
                    HoldFollowUpQuantity = row["HALTEN"].ParseBool(),
                    ParentInx = row["STKL_INDEX"].ParseLongN(),
                    ParentQuantityFactor = row["FA_MENGE"].ParseDecimalN()
                });
            }
            return result;
        }
    }
}
