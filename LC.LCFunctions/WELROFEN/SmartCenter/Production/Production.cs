/*
 * Reports production of assembly orders for the mobile app and reads the order data it needs.
 * AssemblyOrderHeader loads an order's head row and picks its current production line. The public
 * Production methods start from GetOpenOrder, add kb 1 production lines with InsertProductionLine,
 * and book stock through the shared ProductionManagement routines. BookConsumptionShare then books
 * the matching share of the kb 2 material lines, and AddProduced raises PRODUZIERT. Every step
 * goes through the one DBConnect, whose command is built with CreateCommand and AddParameter, run,
 * and then ended with ClearCommand before the next step starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.DTO;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;
using adp = WELROFEN.LCFunctions.AdditionalPrograms.Production;
using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace WELROFEN.LCFunctions.SmartCenter.Production
{
    /// <summary>A work step position of an assembly order as the mobile work step screens read it.</summary>
    public class AssemblyOrderPosition : adp.AssemblyOrderPosition
    {
        /// <summary>The first work step of the order that is not finished; null when none is left.</summary>
        public static AssemblyOrderPosition GetCurrentWorkStepPosition(DBConnect dbConn, long? assemblyOrderInx)
        {
            // Passing no previous position drops the pos condition, so this yields the first
            // unfinished work step of the whole order.
            return GetNextWorkStepPosition(dbConn, assemblyOrderInx, null);
        }

        /// <summary>
        /// The first unfinished work step of the order after the previous one (by position); the
        /// first unfinished one when no previous is given; null when none is left.
        /// </summary>
        public static AssemblyOrderPosition GetNextWorkStepPosition(DBConnect dbConn, long? assemblyOrderInx, long? previousAssemblyOrderPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderInx ?? throw new ArgumentNullException(nameof(assemblyOrderInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx.Value);
            // Only lines of the work step kind count; production (kb 1) and material (kb 2) lines
            // are left out.
            dbConn.AddParameter("kb", GarletixDBType.Long, KindWorkStep);
            // A null dispo_status is read as 0, so lines that never got a status still count as
            // unfinished.
            dbConn.AddParameter("completed", GarletixDBType.Long, (int)adp.DispoStatus.Completed);
            string condition = "fainx = :fainx AND kb = :kb AND nvl(dispo_status, 0) < :completed";
            if (previousAssemblyOrderPositionInx.HasValue)
            {
                dbConn.AddParameter("previous", GarletixDBType.Long, previousAssemblyOrderPositionInx.Value);
                // If the previous index matches no row, the subquery gives NULL, the comparison is
                // never true, and the method returns null.
                condition += " AND pos > (SELECT pos FROM fapositionen WHERE faposinx = :previous)";
            }
            // Takes the first row Select returns, or null when no row fits.
            return Select<AssemblyOrderPosition>(dbConn, condition).FirstOrDefault();
        }
    }

    /// <summary>
    /// Head data of an assembly order (table FERTIGUNGSAUFTRAEGE: FANUMMER, the item made and its
    /// quantity, PRODUZIERT, ERLEDIGT, cost centre, employee, target stock location).
    /// </summary>
    public class AssemblyOrderHeader
    {
        public long? Inx { get; set; }
        public string AssemblyOrderNumber { get; set; }
        public string ItemNumber { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? ProducedQuantity { get; set; }
        /// <summary>
        /// Read from ERLEDIGT with ParseBool; GetOpenOrder refuses to report production on an order
        /// where it is true.
        /// </summary>
        public bool IsFinished { get; set; }
        public long? CostCenter { get; set; }
        public long? EmployeeNumber { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        /// <summary>The production line asked for, or the first one not yet posted.</summary>
        public long? ProductionPositionInx { get; set; }

        /// <summary>
        /// Shared by Read and GetMany, both of which query FERTIGUNGSAUFTRAEGE under the alias f.
        /// FromRow reads exactly these columns by name, so a column added here must also be read
        /// there.
        /// </summary>
        private const string Columns = "f.fainx, f.fanummer, f.artikelnummer, f.menge, f.produziert, f.erledigt, f.kostenstelle, f.mitarbeiter, f.lager, f.lagerort";

        /// <summary>The order with the index; null when there is none.</summary>
        public static AssemblyOrderHeader Get(DBConnect dbConn, long assemblyOrderInx, long? productionPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // Read runs the command prepared here and clears it afterwards, so its parameter must
            // be added before the call.
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx);
            return Read(dbConn, "f.fainx = :fainx", productionPositionInx);
        }

        /// <summary>The order with the number; null when there is none.</summary>
        public static AssemblyOrderHeader Get(DBConnect dbConn, string assemblyOrderNumber, long? productionPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // A null number is bound as it stands; the equality then matches no row, and the
            // caller gets null.
            dbConn.AddParameter("fanummer", GarletixDBType.Varchar, assemblyOrderNumber);
            return Read(dbConn, "f.fanummer = :fanummer", productionPositionInx);
        }

        /// <summary>
        /// The orders that fit every filter given (null: no filter): item made, a material used, finished
        /// or not, lot or serial number of a production line (either when serialAndLotInterchangeable),
        /// cost centre, employee, and the item's main group, assortment, group and row. At most
        /// maxReturnItems, by number (newest first when newestFirst); count is how many fit.
        /// </summary>
        public static List<AssemblyOrderHeader> GetMany(DBConnect dbConn, out int count, string productionItemNumber, string consumptionItemNumber, bool? isFinished, string productionLotNumber, int maxReturnItems,
            long? productionCostCenter, long? productionEmployeeNumber, long? productionMainGroupNumber, long? productionAssortmentNumber, long? productionGroupNumber, long? productionRowNumber, bool newestFirst,
            string productionSerialNumber, bool serialAndLotInterchangeable)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // Starting with a condition that is always true keeps the WHERE clause valid when
            // every filter is null.
            var where = new List<string> { "1 = 1" };
            // Adds a condition and its parameter only for a non-null value; an empty string is not
            // null, so it still filters.
            Action<string, string, GarletixDBType, object> add = (condition, name, type, value) =>
            {
                if (value == null)
                    return;
                where.Add(condition);
                dbConn.AddParameter(name, type, value);
            };
            add("f.artikelnummer = :prod_artnr", "prod_artnr", GarletixDBType.Varchar, productionItemNumber);
            add("EXISTS (SELECT 1 FROM fapositionen p WHERE p.fainx = f.fainx AND p.kb = 2 AND p.artikelnummer = :verb_artnr)", "verb_artnr", GarletixDBType.Varchar, consumptionItemNumber);
            // The cast to object lets the conditional yield null. True binds 1, false binds 0, and
            // null skips the finished filter.
            add("nvl(f.erledigt, 0) = :erledigt", "erledigt", GarletixDBType.Long, isFinished.HasValue ? (object)(isFinished.Value ? 1 : 0) : null);
            // With interchangeable numbers, one value is tested against both columns. For example,
            // the lot filter becomes (p.chargennummer = :charge OR p.seriennummer = :charge);
            // otherwise it becomes p.chargennummer = :charge.
            string lotColumns = serialAndLotInterchangeable ? "(p.chargennummer = :{0} OR p.seriennummer = :{0})" : "p.{1} = :{0}";
            // The number is looked up on the order's production lines (kb 1), not on its material
            // lines.
            add("EXISTS (SELECT 1 FROM fapositionen p WHERE p.fainx = f.fainx AND p.kb = 1 AND " + string.Format(lotColumns, "charge", "chargennummer") + ")", "charge", GarletixDBType.Varchar, productionLotNumber);
            add("EXISTS (SELECT 1 FROM fapositionen p WHERE p.fainx = f.fainx AND p.kb = 1 AND " + string.Format(lotColumns, "serie", "seriennummer") + ")", "serie", GarletixDBType.Varchar, productionSerialNumber);
            add("f.kostenstelle = :kostenstelle", "kostenstelle", GarletixDBType.Long, productionCostCenter);
            add("f.mitarbeiter = :mitarbeiter", "mitarbeiter", GarletixDBType.Long, productionEmployeeNumber);
            add("a.hpg_nr = :hpg_nr", "hpg_nr", GarletixDBType.Long, productionMainGroupNumber);
            add("a.sort_nr = :sort_nr", "sort_nr", GarletixDBType.Long, productionAssortmentNumber);
            add("a.grp_nr = :grp_nr", "grp_nr", GarletixDBType.Long, productionGroupNumber);
            add("a.rhe_nr = :rhe_nr", "rhe_nr", GarletixDBType.Long, productionRowNumber);
            // The LEFT JOIN keeps orders whose item has no ARTIKELSTAMM row; such orders only drop
            // out when one of the a. group filters is set.
            DataTable dt = dbConn.FillTable("SELECT " + Columns + " FROM fertigungsauftraege f LEFT JOIN artikelstamm a ON a.artikelnummer = f.artikelnummer WHERE "
                + string.Join(" AND ", where) + " ORDER BY f.fanummer" + (newestFirst ? " DESC" : string.Empty));
            dbConn.ClearCommand();
            // count is taken before the limit. For example, 250 matching orders with
            // maxReturnItems 50 give count 250 and a list of 50.
            count = dt.Rows.Count;
            // Take comes before Select, so FromRow, which runs one line query per order, runs only
            // for the orders actually returned.
            return dt.Rows.Cast<DataRow>().Take(maxReturnItems).Select(row => FromRow(dbConn, row, null)).ToList();
        }

        private static AssemblyOrderHeader Read(DBConnect dbConn, string condition, long? productionPositionInx)
        {
            // The condition comes from Get and is already bound; it may match more than one row,
            // but only the first is used.
            DataTable dt = dbConn.FillTable("SELECT " + Columns + " FROM fertigungsauftraege f WHERE " + condition);
            dbConn.ClearCommand();
            return dt.Rows.Count == 0 ? null : FromRow(dbConn, dt.Rows[0], productionPositionInx);
        }

        /// <summary>
        /// Builds the header from a row of Columns, then loads all lines of the order to choose
        /// ProductionPositionInx.
        /// </summary>
        private static AssemblyOrderHeader FromRow(DBConnect dbConn, DataRow row, long? productionPositionInx)
        {
            var header = new AssemblyOrderHeader
            {
                Inx = row["FAINX"].ParseLongN(),
                AssemblyOrderNumber = row["FANUMMER"].ParseStringN(),
                ItemNumber = row["ARTIKELNUMMER"].ParseStringN(),
                Quantity = row["MENGE"].ParseDecimalN(),
                ProducedQuantity = row["PRODUZIERT"].ParseDecimalN(),
                IsFinished = row["ERLEDIGT"].ParseBool(),
                CostCenter = row["KOSTENSTELLE"].ParseLongN(),
                EmployeeNumber = row["MITARBEITER"].ParseLongN(),
                StockNumber = row["LAGER"].ParseLongN(),
                StockLocationNumber = row["LAGERORT"].ParseLongN()
            };
            var lines = adp.AssemblyOrderPosition.GetMany(dbConn, header.Inx, null);
            // A line whose index equals the one asked for wins. Otherwise the first line that is
            // not yet Posted is used, and the result is null when every line is Posted or the
            // order has no lines.
            header.ProductionPositionInx = (lines.FirstOrDefault(x => x.Inx == productionPositionInx) ?? lines.FirstOrDefault(x => x.DispoStatus != adp.DispoStatus.Posted))?.Inx;
            return header;
        }
    }

    /// <summary>A quantity of an additional material reported with a production.</summary>
    public class AdditionalConsumptionQuantityItem
    {
        public string ItemNumber { get; set; }
        public decimal? Quantity { get; set; }
    }

    /// <summary>
    /// Thrown when an assembly order has additional materials (consumption lines whose quantity
    /// is given at production) and the production reported none of them.
    /// </summary>
    public class AdditionalConsumptionItemsAvailableException : Exception
    {
        /// <summary>
        /// Filled from the unbooked additional lines of the order so the caller can ask for their
        /// quantities.
        /// </summary>
        public List<AdditionalConsumptionQuantityItem> AdditionalConsumptionItems { get; private set; }

        /// <summary>
        /// The message lists the item numbers joined by commas, for example "A1, B2".
        /// </summary>
        public AdditionalConsumptionItemsAvailableException(List<AdditionalConsumptionQuantityItem> items)
            : base("Für den Fertigungsauftrag sind Zusatzmaterialien anzugeben: " + string.Join(", ", items.Select(x => x.ItemNumber)))
        {
            AdditionalConsumptionItems = items;
        }
    }

    /// <summary>What reporting a production gives.</summary>
    public class AddProductionConsumptionResult
    {
        /// <summary>
        /// Index of the first production line inserted by the report; later lines of a serial or
        /// lot split are not returned.
        /// </summary>
        public long? ProductionPosInx { get; set; }
        /// <summary>
        /// Set only when the automatic finish ran in the same call.
        /// </summary>
        public bool IsAssemblyOrderFinished { get; set; }
    }

    /// <summary>
    /// Reporting production of assembly orders from the mobile app: the items made are booked
    /// into stock, the material they used out of it. Runs in the caller's transaction.
    /// </summary>
    public static class Production
    {
        /// <summary>
        /// Reports the quantity made of the order (one new production line), books it into the
        /// order's stock location unless skipStockPosting, with withConsumption also the share of
        /// the material it used out of stock (checkStock: not more than stands in stock), and with
        /// finishAssemblyOrder finishes the order.
        /// </summary>
        public static void AddProduction(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, string assemblyOrderNumber, decimal? quantity, bool skipStockPosting, bool finishAssemblyOrder, bool withConsumption, bool checkStock)
        {
            // Checks that the order exists, that it is not finished and that the quantity is above
            // zero, before anything is written.
            AssemblyOrderHeader order = GetOpenOrder(dbConn, assemblyOrderNumber, quantity);
            // No stock, location, serial or lot is given, so the line takes the order's stock
            // location and cost centre.
            long line = InsertProductionLine(dbConn, order, quantity.Value, null, null, null, null);
            if (!skipStockPosting)
            {
                // The production line is booked into stock first; the material is booked out only
                // after that succeeds.
                adp.ProductionManagement.StockPosting(dbConn, systemSettings, dict, line, false, checkStock);
                // Material is booked only together with the stock posting; skipStockPosting
                // therefore skips material booking as well.
                if (withConsumption)
                    BookConsumptionShare(dbConn, systemSettings, order, quantity.Value, checkStock);
            }
            // PRODUZIERT rises even when stock posting was skipped.
            AddProduced(dbConn, order, quantity.Value);
            // Finishing happens last, after the produced total has been updated.
            if (finishAssemblyOrder)
                adp.AssemblyOrders.FinishedAssemblyOrder(dbConn, systemSettings, dict, order.Inx.Value);
        }

        /// <summary>
        /// Reports the quantity made of the order with its serial or lot numbers (one production
        /// line each), books it into the target stock location (the order's when none is given) and
        /// the share of material it used out of stock, and the additional materials given. An order
        /// with additional materials refuses a report without them (AdditionalConsumptionItemsAvailableException).
        /// With autoFinishAssemblyOrder the order is finished once the quantity made reaches its
        /// quantity; withTargetActualBookingOnFinish then books the rest of its material as well.
        /// </summary>
        public static AddProductionConsumptionResult AddProductionConsumption(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, string assemblyOrderNumber, decimal? quantity,
            List<SerialLotQuantity> serialLotQuantities, List<AdditionalConsumptionQuantityItem> additionalConsumptionItems, string bookingInfo, StockLocationInfoLight targetStockLocation,
            bool autoFinishAssemblyOrder, bool withTargetActualBookingOnFinish, long? deliveryNoteCostCenter)
        {
            // Checks that the order exists, that it is not finished and that the quantity is above
            // zero, before anything is written.
            AssemblyOrderHeader order = GetOpenOrder(dbConn, assemblyOrderNumber, quantity);

            dbConn.CreateCommand();
            dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
            // Additional material lines (kb 2, zusatz 1) that are not booked yet; the list is used
            // both for the check below and for matching the reported items.
            List<adp.AssemblyOrderPosition> additional = adp.AssemblyOrderPosition.Select<adp.AssemblyOrderPosition>(dbConn, "fainx = :fainx AND kb = 2 AND zusatz = 1 AND nvl(gebucht, 0) = 0");
            // A report with a null or empty list is refused while any such line exists; reported
            // items are still accepted when none exists.
            if (additional.Count > 0 && (additionalConsumptionItems == null || additionalConsumptionItems.Count == 0))
                throw new AdditionalConsumptionItemsAvailableException(additional.ConvertAll(x => new AdditionalConsumptionQuantityItem { ItemNumber = x.ItemNumber, Quantity = x.Quantity }));

            // The target is used only when it has a stock number; otherwise both stock and
            // location come from the order.
            long? stock = targetStockLocation?.StockNumber ?? order.StockNumber;
            // The target's location is taken even when it is null, as long as the target's stock
            // is set; this mirrors the rule in InsertProductionLine.
            long? location = targetStockLocation?.StockNumber != null ? targetStockLocation.StockLocationNumber : order.StockLocationNumber;
            // Without serial or lot entries, the whole quantity becomes one part with no number.
            var parts = serialLotQuantities != null && serialLotQuantities.Count > 0
                ? serialLotQuantities.ConvertAll(x => Tuple.Create(x.Quantity, x.SerialLotNumber))
                : new List<Tuple<decimal, string>> { Tuple.Create(quantity.Value, (string)null) };
            // Numbers are treated as serial numbers only when each entry has quantity 1 and the
            // item's bSA flag is set. For example, three entries of 1 give three lines with
            // seriennummer, while a single entry of 2 puts every number into chargennummer.
            bool serial = serialLotQuantities != null && serialLotQuantities.Count > 0 && serialLotQuantities.All(x => x.Quantity == 1) && MasterDataFunctions.Items.Select(dbConn, order.ItemNumber, systemSettings).bSA;
            long? first = null;
            foreach (var part in parts)
            {
                // One production line is written per part, and each is posted with the stock check
                // on before the next part is handled.
                long line = InsertProductionLine(dbConn, order, part.Item1, stock, location, serial ? part.Item2 : null, serial ? null : part.Item2, deliveryNoteCostCenter, bookingInfo);
                first = first ?? line;
                adp.ProductionManagement.StockPosting(dbConn, systemSettings, dict, line, false, true);
            }
            // The material share and the produced total follow the quantity argument, not the sum
            // of the part quantities.
            BookConsumptionShare(dbConn, systemSettings, order, quantity.Value, true);
            foreach (AdditionalConsumptionQuantityItem item in additionalConsumptionItems ?? new List<AdditionalConsumptionQuantityItem>())
            {
                // Matched by item number to the first unbooked additional line; an item with no
                // such line gets a new one.
                adp.AssemblyOrderPosition position = additional.FirstOrDefault(x => x.ItemNumber == item.ItemNumber);
                // A new index is drawn only when a new line has to be inserted.
                long? inx = position == null ? dbConn.NeuerIndex("faposinx") : (long?)null;
                dbConn.CreateCommand();
                // A missing quantity is written as 0.
                dbConn.AddParameter("menge", GarletixDBType.Number, item.Quantity ?? 0);
                if (position != null)
                {
                    dbConn.AddParameter("faposinx", GarletixDBType.Long, position.Inx.Value);
                    dbConn.ExecuteCommand("UPDATE fapositionen SET menge = :menge WHERE faposinx = :faposinx");
                    dbConn.ClearCommand();
                    // The existing line gets the reported quantity as its amount and is then
                    // posted.
                    adp.ProductionManagement.StockPosting(dbConn, systemSettings, dict, position.Inx, false, true);
                }
                else
                {
                    dbConn.AddParameter("faposinx", GarletixDBType.Long, inx.Value);
                    dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
                    dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
                    dbConn.AddParameter("lager", GarletixDBType.Long, order.StockNumber);
                    dbConn.AddParameter("lagerort", GarletixDBType.Long, order.StockLocationNumber);
                    // The new additional line goes to the next free pos of the order, starts
                    // unbooked in the order's stock location, and is posted right after.
                    dbConn.ExecuteCommand("INSERT INTO fapositionen (faposinx, fainx, pos, kb, artikelnummer, menge, gebucht, lager, lagerort, dispo_status, zusatz) " +
                        "VALUES (:faposinx, :fainx, (SELECT nvl(max(pos), 0) + 1 FROM fapositionen WHERE fainx = :fainx), 2, :artikelnummer, :menge, 0, :lager, :lagerort, 0, 1)");
                    dbConn.ClearCommand();
                    adp.ProductionManagement.StockPosting(dbConn, systemSettings, dict, inx, false, true);
                }
            }
            decimal produced = AddProduced(dbConn, order, quantity.Value);

            var result = new AddProductionConsumptionResult { ProductionPosInx = first };
            // A null order quantity counts as 0. For example, with quantity 10 and 6 already made,
            // reporting 4 gives 10 and finishes the order.
            if (autoFinishAssemblyOrder && produced >= (order.Quantity ?? 0))
            {
                if (withTargetActualBookingOnFinish)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
                    // Posts each material line that is booked below its amount, including lines
                    // skipped by BookConsumptionShare.
                    foreach (var open in adp.AssemblyOrderPosition.Select<adp.AssemblyOrderPosition>(dbConn, "fainx = :fainx AND kb = 2 AND nvl(gebucht, 0) < nvl(menge, 0)"))
                        adp.ProductionManagement.StockPosting(dbConn, systemSettings, dict, open.Inx, false, true);
                }
                adp.AssemblyOrders.FinishedAssemblyOrder(dbConn, systemSettings, dict, order.Inx.Value);
                result.IsAssemblyOrderFinished = true;
            }
            return result;
        }

        /// <summary>
        /// Books rejected (scrapped) items out of the stock location onto the cost centre (table
        /// AUSSCHUSS); not more than stands in stock.
        /// </summary>
        public static void RejectItem(DBConnect dbConn, SystemSettings systemSettings, long costCenter, string itemNumber, decimal? quantity, long stockNumber, long? stockLocationNumber, string bookingInfo)
        {
            // Checks run before any booking; a null location is booked and stored as location 0.
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            if (!quantity.HasValue || quantity.Value <= 0)
                throw new ArgumentOutOfRangeException(nameof(quantity));
            // Stock goes down first, with the check on; if that booking throws, no AUSSCHUSS row
            // is written.
            adp.ProductionManagement.BookStock(dbConn, systemSettings, itemNumber, stockNumber, stockLocationNumber ?? 0, -quantity.Value, null, null, true);
            long inx = dbConn.NeuerIndex("ausschuss");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, inx);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("menge", GarletixDBType.Number, quantity.Value);
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber ?? 0);
            dbConn.AddParameter("kostenstelle", GarletixDBType.Long, costCenter);
            dbConn.AddParameter("buchungsinfo", GarletixDBType.Varchar, bookingInfo);
            // The date is the local time of the application server, not the database's sysdate.
            dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
            dbConn.ExecuteCommand("INSERT INTO ausschuss (inx, artikelnummer, menge, lager, lagerort, kostenstelle, buchungsinfo, datum) VALUES (:inx, :artikelnummer, :menge, :lager, :lagerort, :kostenstelle, :buchungsinfo, :datum)");
            dbConn.ClearCommand();
        }

        /// <summary>
        /// The numbers of the open orders whose material (only the item when given) still to be
        /// used is more than stands free (stock less reserved) in the line's stock.
        /// </summary>
        public static List<string> GetMissingPartsAssemblyOrders(DBConnect dbConn, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            // Without an item number, the material lines of every open order are checked.
            string itemCondition = string.Empty;
            if (!string.IsNullOrWhiteSpace(itemNumber))
            {
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                itemCondition = " AND p.artikelnummer = :artikelnummer";
            }
            // Open amount is menge less gebucht. Free stock is the sum of bestand less reserviert
            // over all rows of that item in the line's stock. For example, 10 less 4 gives 6 open
            // against 8 less 3 giving 5 free, so the order is listed; with no stock rows, free is
            // 0. DISTINCT lists each order once.
            DataTable dt = dbConn.FillTable("SELECT DISTINCT f.fanummer FROM fertigungsauftraege f, fapositionen p WHERE p.fainx = f.fainx AND nvl(f.erledigt, 0) = 0 AND p.kb = 2" + itemCondition +
                " AND nvl(p.menge, 0) - nvl(p.gebucht, 0) > (SELECT nvl(sum(nvl(b.bestand, 0) - nvl(b.reserviert, 0)), 0) FROM lagerbestand b WHERE b.artnr = p.artikelnummer AND b.lager = p.lager) ORDER BY f.fanummer");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => x["FANUMMER"].ParseString()).ToList();
        }

        private static AssemblyOrderHeader GetOpenOrder(DBConnect dbConn, string assemblyOrderNumber, decimal? quantity)
        {
            // The missing order (9610) is reported before the finished check (9611) and before the
            // quantity check.
            AssemblyOrderHeader order = AssemblyOrderHeader.Get(dbConn, assemblyOrderNumber, null)
                ?? throw new GarletixException("Der Fertigungsauftrag <NUMBER> existiert nicht!", 9610, new Replacement("NUMBER", assemblyOrderNumber));
            if (order.IsFinished)
                throw new GarletixException("Der Fertigungsauftrag <NUMBER> ist bereits abgeschlossen!", 9611, new Replacement("NUMBER", assemblyOrderNumber));
            if (!quantity.HasValue || quantity.Value <= 0)
                throw new ArgumentOutOfRangeException(nameof(quantity));
            return order;
        }

        private static long InsertProductionLine(DBConnect dbConn, AssemblyOrderHeader order, decimal quantity, long? stockNumber, long? stockLocationNumber, string serialNumber, string lotNumber, long? costCenter = null, string bookingInfo = null)
        {
            // The index is drawn before the command is built.
            long inx = dbConn.NeuerIndex("faposinx");
            dbConn.CreateCommand();
            dbConn.AddParameter("faposinx", GarletixDBType.Long, inx);
            dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, order.ItemNumber);
            dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber ?? order.StockNumber);
            // When a stock is given, its location is used as given (even null); otherwise the
            // order's location is used, so the order's stock is never paired with another
            // location.
            dbConn.AddParameter("lagerort", GarletixDBType.Long, stockNumber.HasValue ? stockLocationNumber : order.StockLocationNumber);
            dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, serialNumber);
            dbConn.AddParameter("chargennummer", GarletixDBType.Varchar, lotNumber);
            dbConn.AddParameter("kostenstelle", GarletixDBType.Long, costCenter ?? order.CostCenter);
            dbConn.AddParameter("infotext", GarletixDBType.Varchar, bookingInfo);
            // A production line (kb 1) goes to the next pos of the order, starting unbooked with
            // status 0 and as not additional.
            dbConn.ExecuteCommand("INSERT INTO fapositionen (faposinx, fainx, pos, kb, artikelnummer, menge, gebucht, lager, lagerort, seriennummer, chargennummer, dispo_status, kostenstelle, infotext, zusatz) " +
                "VALUES (:faposinx, :fainx, (SELECT nvl(max(pos), 0) + 1 FROM fapositionen WHERE fainx = :fainx), 1, :artikelnummer, :menge, 0, :lager, :lagerort, :seriennummer, :chargennummer, 0, :kostenstelle, :infotext, 0)");
            dbConn.ClearCommand();
            return inx;
        }

        /// <summary>
        /// Books out of stock the share of each (not additional) material line that the quantity
        /// made takes of the order's quantity, at most what is still open of the line.
        /// </summary>
        private static void BookConsumptionShare(DBConnect dbConn, SystemSettings systemSettings, AssemblyOrderHeader order, decimal quantity, bool checkStock)
        {
            // Without a positive order quantity there is nothing to divide by, so no material is
            // booked.
            if ((order.Quantity ?? 0) <= 0)
                return;
            dbConn.CreateCommand();
            dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
            // Only material lines that are not additional; additional lines are booked from the
            // quantities reported for them.
            foreach (adp.AssemblyOrderPosition line in adp.AssemblyOrderPosition.Select<adp.AssemblyOrderPosition>(dbConn, "fainx = :fainx AND kb = 2 AND nvl(zusatz, 0) = 0"))
            {
                decimal open = (line.Quantity ?? 0) - (line.PostedQuantity ?? 0);
                // Share is line amount × quantity made ÷ order quantity, rounded to 4 places and
                // capped at what is open. For example, amount 20, order 10 and 4 made give 8; with
                // 15 already booked, only 5 is open, so 5 is booked.
                decimal share = Math.Min(open, Math.Round((line.Quantity ?? 0) * quantity / order.Quantity.Value, 4));
                // Lines with nothing open, or with no stock number, are neither booked nor
                // updated.
                if (share <= 0 || !line.StockNumber.HasValue)
                    continue;
                adp.ProductionManagement.BookStock(dbConn, systemSettings, line.ItemNumber, line.StockNumber.Value, line.StockLocationNumber ?? 0, -share, line.SerialNumber, line.LotNumber, checkStock);
                dbConn.CreateCommand();
                dbConn.AddParameter("gebucht", GarletixDBType.Number, (line.PostedQuantity ?? 0) + share);
                // The line becomes Posted only when this share clears all that is open; otherwise
                // it keeps its status.
                dbConn.AddParameter("status", GarletixDBType.Long, (int)(share == open ? adp.DispoStatus.Posted : line.DispoStatus));
                dbConn.AddParameter("faposinx", GarletixDBType.Long, line.Inx.Value);
                dbConn.ExecuteCommand("UPDATE fapositionen SET gebucht = :gebucht, dispo_status = :status WHERE faposinx = :faposinx");
                dbConn.ClearCommand();
            }
        }

        /// <summary>Adds the quantity to what the order has made; returns the new total.</summary>
        private static decimal AddProduced(DBConnect dbConn, AssemblyOrderHeader order, decimal quantity)
        {
            // Adds to the produced quantity read when the order was loaded, not to a fresh value
            // from the database.
            decimal produced = (order.ProducedQuantity ?? 0) + quantity;
            dbConn.CreateCommand();
            dbConn.AddParameter("produziert", GarletixDBType.Number, produced);
            dbConn.AddParameter("fainx", GarletixDBType.Long, order.Inx.Value);
            dbConn.ExecuteCommand("UPDATE fertigungsauftraege SET produziert = :produziert WHERE fainx = :fainx");
            dbConn.ClearCommand();
            return produced;
        }
    }
}
