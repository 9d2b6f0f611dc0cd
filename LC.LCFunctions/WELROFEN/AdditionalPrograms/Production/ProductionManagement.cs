using System;
using System.Collections.Generic;
using System.Linq;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace WELROFEN.LCFunctions.AdditionalPrograms.Production
{
    /// <summary>
    /// Stock postings of assembly order positions: a production line books the item made into
    /// its stock location, a consumption line books its material out (tables LAGERBESTAND, and
    /// CHARGEN / SERIENNUMMERN for lot and serial numbers). Runs in the caller's transaction.
    /// </summary>
    public static class ProductionManagement
    {
        /// <summary>
        /// Books what is still open (MENGE less GEBUCHT) of the position and marks it posted. A
        /// production line is booked in unless withProduction is false; withConsumption also books
        /// out the open consumption lines of the same work step (of the whole order when the line
        /// has no work step). With checkStock a consumption that takes more than stands in stock is
        /// refused.
        /// </summary>
        public static void StockPosting(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, long? assemblyOrderPositionInx, bool withConsumption, bool checkStock, bool withProduction = true)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            AssemblyOrderPosition position = AssemblyOrderPosition.Get(dbConn, assemblyOrderPositionInx)
                ?? throw new GarletixException("Die Fertigungsauftragsposition <INX> existiert nicht!", 9601, new Replacement("INX", assemblyOrderPositionInx));

            if (position.Kind == AssemblyOrderPosition.KindConsumption)
            {
                PostPosition(dbConn, systemSettings, position, checkStock);
                return;
            }
            if (position.Kind == AssemblyOrderPosition.KindProduction && withProduction)
                PostPosition(dbConn, systemSettings, position, checkStock);
            if (withConsumption)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("fainx", GarletixDBType.Long, position.AssemblyOrderInx.Value);
                dbConn.AddParameter("kb", GarletixDBType.Long, AssemblyOrderPosition.KindConsumption);
                string condition = "fainx = :fainx AND kb = :kb";
                long? workStep = position.Kind == AssemblyOrderPosition.KindWorkStep ? position.Inx : position.WorkStepInx;
                if (workStep.HasValue)
                {
                    dbConn.AddParameter("ag_inx", GarletixDBType.Long, workStep.Value);
                    condition += " AND ag_inx = :ag_inx";
                }
                foreach (AssemblyOrderPosition consumption in AssemblyOrderPosition.Select<AssemblyOrderPosition>(dbConn, condition))
                    PostPosition(dbConn, systemSettings, consumption, checkStock);
            }
        }

        /// <summary>
        /// Takes back the stock posting of the position: the booked quantity goes back into (for a
        /// consumption line) or out of (for a production line) stock, and the position is open again.
        /// </summary>
        public static void CancelStockPosting(DBConnect dbConn, SystemSettings systemSettings, long? assemblyOrderPositionInx)
        {
            AssemblyOrderPosition position = AssemblyOrderPosition.Get(dbConn, assemblyOrderPositionInx)
                ?? throw new GarletixException("Die Fertigungsauftragsposition <INX> existiert nicht!", 9601, new Replacement("INX", assemblyOrderPositionInx));
            decimal posted = position.PostedQuantity ?? 0;
            if (posted == 0)
                throw new GarletixException("Die Fertigungsauftragsposition <INX> ist nicht gebucht!", 9602, new Replacement("INX", assemblyOrderPositionInx));
            decimal sign = position.Kind == AssemblyOrderPosition.KindProduction ? -1 : 1;
            BookStock(dbConn, systemSettings, position, sign * posted, true);
            SetPosted(dbConn, position.Inx.Value, 0, DispoStatus.Open);
        }

        /// <summary>Books the open quantity of one production or consumption line.</summary>
        private static void PostPosition(DBConnect dbConn, SystemSettings systemSettings, AssemblyOrderPosition position, bool checkStock)
        {
            decimal open = (position.Quantity ?? 0) - (position.PostedQuantity ?? 0);
            if (open <= 0)
                return;
            decimal sign = position.Kind == AssemblyOrderPosition.KindProduction ? 1 : -1;
            BookStock(dbConn, systemSettings, position, sign * open, checkStock);
            SetPosted(dbConn, position.Inx.Value, position.Quantity ?? 0, DispoStatus.Posted);
        }

        private static void SetPosted(DBConnect dbConn, long positionInx, decimal posted, DispoStatus state)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("gebucht", GarletixDBType.Number, posted);
            dbConn.AddParameter("dispo_status", GarletixDBType.Long, (int)state);
            dbConn.AddParameter("faposinx", GarletixDBType.Long, positionInx);
            dbConn.ExecuteCommand("UPDATE fapositionen SET gebucht = :gebucht, dispo_status = :dispo_status WHERE faposinx = :faposinx");
            dbConn.ClearCommand();
        }

        /// <summary>Books the position's item at its stock location (0 when it has none) with its serial or lot number.</summary>
        private static void BookStock(DBConnect dbConn, SystemSettings systemSettings, AssemblyOrderPosition position, decimal quantity, bool checkStock)
        {
            if (!position.StockNumber.HasValue)
                throw new GarletixException("Für den Artikel <XXX> ist kein Lager angegeben!", 9603, new Replacement("XXX", position.ItemNumber));
            BookStock(dbConn, systemSettings, position.ItemNumber, position.StockNumber.Value, position.StockLocationNumber ?? 0, quantity, position.SerialNumber, position.LotNumber, checkStock);
        }

        /// <summary>
        /// Books the quantity (negative: out of stock) of the item at the stock location, and of
        /// its serial or lot number. With checkStock an outgoing booking may not take more than
        /// stands in stock.
        /// </summary>
        internal static void BookStock(DBConnect dbConn, SystemSettings systemSettings, string itemNumber, long stockNumber, long stockLocationNumber, decimal quantity, string serialNumber, string lotNumber, bool checkStock)
        {
            if (checkStock && !LC.LCFunctions.StockManagement.StockPosting.CanBooking(dbConn, systemSettings, itemNumber, stockNumber, stockLocationNumber, quantity, serialNumber ?? lotNumber, out Message message))
                throw new GarletixException(message);

            // Each command takes its parameters anew (executing a command uses them up).
            Func<string, int> execute = sql =>
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
                dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
                dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber);
                dbConn.AddParameter("nummer", GarletixDBType.Varchar, lotNumber ?? serialNumber);
                dbConn.AddParameter("verfuegbar", GarletixDBType.Long, quantity > 0 ? 1 : 0);
                int count = dbConn.ExecuteCommand(sql);
                dbConn.ClearCommand();
                return count;
            };
            if (execute("UPDATE lagerbestand SET bestand = nvl(bestand, 0) + :menge WHERE artnr = :artnr AND lager = :lager AND lagerort = :lagerort") == 0)
                execute("INSERT INTO lagerbestand (bestand, artnr, lager, lagerort) VALUES (:menge, :artnr, :lager, :lagerort)");
            if (!string.IsNullOrEmpty(lotNumber) && execute("UPDATE chargen SET menge = nvl(menge, 0) + :menge WHERE artikelnummer = :artnr AND chargennummer = :nummer AND lager = :lager AND lagerort = :lagerort") == 0)
                execute("INSERT INTO chargen (menge, artikelnummer, chargennummer, lager, lagerort, herstelldatum) VALUES (:menge, :artnr, :nummer, :lager, :lagerort, sysdate)");
            if (!string.IsNullOrEmpty(serialNumber) && execute("UPDATE seriennummern SET verfuegbar = :verfuegbar, lager = :lager, lagerort = :lagerort WHERE artikelnummer = :artnr AND seriennummer = :nummer") == 0)
                execute("INSERT INTO seriennummern (verfuegbar, lager, lagerort, artikelnummer, seriennummer) VALUES (:verfuegbar, :lager, :lagerort, :artnr, :nummer)");
        }
    }

    /// <summary>
    /// Work on assembly orders (FERTIGUNGSAUFTRAEGE): time recording on cost centres, finishing
    /// work steps and orders.
    /// </summary>
    public static class AssemblyOrders
    {
        /// <summary>
        /// Starts recording time of the employee on the cost centre for the order; false when
        /// such a recording already runs.
        /// </summary>
        public static bool StartCostCenterTimeRecording(DBConnect dbConn, SystemSettings systemSettings, long? assemblyOrderInx, long? costCenterNumber, long? employeeNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderInx ?? throw new ArgumentNullException(nameof(assemblyOrderInx));
            _ = costCenterNumber ?? throw new ArgumentNullException(nameof(costCenterNumber));
            if (MachineTime.Get(dbConn, assemblyOrderInx.Value).Any(x => x.ProductionTime == null && x.MachineNumber == costCenterNumber && x.EmployeeNumber == employeeNumber))
                return false;
            long inx = dbConn.NeuerIndex("maschinenzeiten");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, inx);
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx.Value);
            dbConn.AddParameter("kostenstelle", GarletixDBType.Long, costCenterNumber.Value);
            dbConn.AddParameter("mitarbeiter", GarletixDBType.Long, employeeNumber);
            dbConn.AddParameter("von", GarletixDBType.Date, DateTime.Now);
            dbConn.ExecuteCommand("INSERT INTO maschinenzeiten (inx, fainx, kostenstelle, mitarbeiter, von) VALUES (:inx, :fainx, :kostenstelle, :mitarbeiter, :von)");
            dbConn.ClearCommand();
            return true;
        }

        /// <summary>
        /// Stops the running recording of the employee on the cost centre for the order and stores
        /// its minutes; false when none runs.
        /// </summary>
        public static bool StopCostCenterTimeRecording(DBConnect dbConn, SystemSettings systemSettings, long? assemblyOrderInx, long? costCenterNumber, long? employeeNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderInx ?? throw new ArgumentNullException(nameof(assemblyOrderInx));
            MachineTime running = MachineTime.Get(dbConn, assemblyOrderInx.Value).FirstOrDefault(x => x.ProductionTime == null && x.MachineNumber == costCenterNumber && x.EmployeeNumber == employeeNumber);
            if (running == null)
                return false;
            DateTime end = DateTime.Now;
            dbConn.CreateCommand();
            dbConn.AddParameter("bis", GarletixDBType.Date, end);
            dbConn.AddParameter("dauer", GarletixDBType.Number, Math.Round((decimal)(end - running.StartTime.Value).TotalMinutes, 2));
            dbConn.AddParameter("inx", GarletixDBType.Long, running.Inx.Value);
            dbConn.ExecuteCommand("UPDATE maschinenzeiten SET bis = :bis, dauer = :dauer WHERE inx = :inx");
            dbConn.ClearCommand();
            return true;
        }

        /// <summary>
        /// Finishes the work step (the position, or the work step a line belongs to) with its
        /// production and consumption lines: they are Completed and wait for their stock posting.
        /// With assemblyOrderInx every open work step of that order is finished.
        /// </summary>
        public static void FinishWorkingProcess(DBConnect dbConn, SystemSettings systemSettings, long assemblyOrderPositionInx, long? assemblyOrderInx = null)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            AssemblyOrderPosition position = AssemblyOrderPosition.Get(dbConn, assemblyOrderPositionInx)
                ?? throw new GarletixException("Die Fertigungsauftragsposition <INX> existiert nicht!", 9601, new Replacement("INX", assemblyOrderPositionInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("completed", GarletixDBType.Long, (int)DispoStatus.Completed);
            dbConn.AddParameter("posted", GarletixDBType.Long, (int)DispoStatus.Posted);
            if (assemblyOrderInx.HasValue)
            {
                dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx.Value);
                dbConn.ExecuteCommand("UPDATE fapositionen SET dispo_status = :completed WHERE fainx = :fainx AND nvl(dispo_status, 0) <> :posted");
            }
            else
            {
                long workStep = position.Kind == AssemblyOrderPosition.KindWorkStep || !position.WorkStepInx.HasValue ? position.Inx.Value : position.WorkStepInx.Value;
                dbConn.AddParameter("ag_inx", GarletixDBType.Long, workStep);
                dbConn.ExecuteCommand("UPDATE fapositionen SET dispo_status = :completed WHERE (faposinx = :ag_inx OR ag_inx = :ag_inx) AND nvl(dispo_status, 0) <> :posted");
            }
            dbConn.ClearCommand();
        }

        /// <summary>
        /// Marks the order finished (ERLEDIGT, ERLEDIGT_AM).
        /// </summary>
        public static void FinishedAssemblyOrder(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, long assemblyOrderInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("erledigt_am", GarletixDBType.Date, DateTime.Now);
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx);
            int count = dbConn.ExecuteCommand("UPDATE fertigungsauftraege SET erledigt = 1, erledigt_am = :erledigt_am WHERE fainx = :fainx");
            dbConn.ClearCommand();
            if (count == 0)
                throw new GarletixException("Der Fertigungsauftrag <INX> existiert nicht!", 9604, new Replacement("INX", assemblyOrderInx));
        }
    }
}
