using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.AdditionalPrograms.Production
{
    /// <summary>
    /// Disposition state of an assembly order position (FAPOSITIONEN.DISPO_STATUS).
    /// </summary>
    public enum DispoStatus
    {
        /// <summary>Not yet worked on.</summary>
        Open = 0,
        /// <summary>The work step is done; its lines wait for their stock posting.</summary>
        Completed = 7,
        /// <summary>The line is booked in stock.</summary>
        Posted = 9
    }

    /// <summary>
    /// A position of an assembly order (table FAPOSITIONEN; FAINX = the order in
    /// FERTIGUNGSAUFTRAEGE). KB tells its kind: 1 a production line (the item made), 2 a
    /// consumption line (material used), 3 a work step. AG_INX ties production and consumption
    /// lines to their work step; GEBUCHT is the quantity already booked in stock.
    /// </summary>
    public class AssemblyOrderPosition
    {
        /// <summary>KB of a production line.</summary>
        public const int KindProduction = 1;
        /// <summary>KB of a consumption line.</summary>
        public const int KindConsumption = 2;
        /// <summary>KB of a work step.</summary>
        public const int KindWorkStep = 3;

        internal const string Columns = "faposinx, fainx, pos, kb, ag_inx, artikelnummer, bezeichnung, menge, gebucht, lager, lagerort, seriennummer, chargennummer, referenz, dispo_status, kostenstelle, infotext, zusatz";

        public long? Inx { get; set; }
        public long? AssemblyOrderInx { get; set; }
        public long? Position { get; set; }
        public int Kind { get; set; }
        public long? WorkStepInx { get; set; }
        public string ItemNumber { get; set; }
        public string Description { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? PostedQuantity { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        public string SerialNumber { get; set; }
        public string LotNumber { get; set; }
        public string Reference { get; set; }
        public DispoStatus DispoStatus { get; set; }
        public long? CostCenter { get; set; }
        public string InfoText { get; set; }
        /// <summary>An additional consumption line: its quantity is given when production is reported.</summary>
        public bool IsAdditional { get; set; }

        internal static T FromRow<T>(DataRow row) where T : AssemblyOrderPosition, new()
        {
            return new T
            {
                Inx = row["FAPOSINX"].ParseLongN(),
                AssemblyOrderInx = row["FAINX"].ParseLongN(),
                Position = row["POS"].ParseLongN(),
                Kind = row["KB"].ParseInt(),
                WorkStepInx = row["AG_INX"].ParseLongN(),
                ItemNumber = row["ARTIKELNUMMER"].ParseStringN(),
                Description = row["BEZEICHNUNG"].ParseStringN(),
                Quantity = row["MENGE"].ParseDecimalN(),
                PostedQuantity = row["GEBUCHT"].ParseDecimalN(),
                StockNumber = row["LAGER"].ParseLongN(),
                StockLocationNumber = row["LAGERORT"].ParseLongN(),
                SerialNumber = row["SERIENNUMMER"].ParseStringN(),
                LotNumber = row["CHARGENNUMMER"].ParseStringN(),
                Reference = row["REFERENZ"].ParseStringN(),
                DispoStatus = (DispoStatus)row["DISPO_STATUS"].ParseInt(),
                CostCenter = row["KOSTENSTELLE"].ParseLongN(),
                InfoText = row["INFOTEXT"].ParseStringN(),
                IsAdditional = row["ZUSATZ"].ParseBool()
            };
        }

        /// <summary>Reads the positions that the condition (on FAPOSITIONEN, parameters already added) selects, by POS.</summary>
        internal static List<T> Select<T>(DBConnect dbConn, string condition) where T : AssemblyOrderPosition, new()
        {
            DataTable dt = dbConn.FillTable("SELECT " + Columns + " FROM fapositionen WHERE " + condition + " ORDER BY pos, faposinx");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(FromRow<T>).ToList();
        }

        /// <summary>The position with the index; null when there is none.</summary>
        public static AssemblyOrderPosition Get(DBConnect dbConn, long? assemblyOrderPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderPositionInx ?? throw new ArgumentNullException(nameof(assemblyOrderPositionInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("faposinx", GarletixDBType.Long, assemblyOrderPositionInx.Value);
            return Select<AssemblyOrderPosition>(dbConn, "faposinx = :faposinx").FirstOrDefault();
        }

        /// <summary>The production lines of the order whose state is one of the states given.</summary>
        public static List<AssemblyOrderPosition> GetMany(DBConnect dbConn, long? assemblyOrderInx, IEnumerable<DispoStatus> dispoStates)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderInx ?? throw new ArgumentNullException(nameof(assemblyOrderInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx.Value);
            dbConn.AddParameter("kb", GarletixDBType.Long, KindProduction);
            var names = new List<string>();
            int i = 0;
            foreach (DispoStatus state in dispoStates ?? Enumerable.Empty<DispoStatus>())
            {
                names.Add(":status" + i);
                dbConn.AddParameter("status" + i++, GarletixDBType.Long, (int)state);
            }
            string stateCondition = names.Count > 0 ? " AND nvl(dispo_status, 0) IN (" + string.Join(", ", names) + ")" : string.Empty;
            return Select<AssemblyOrderPosition>(dbConn, "fainx = :fainx AND kb = :kb" + stateCondition);
        }

        /// <summary>The consumption lines (material) of the work step.</summary>
        public static List<AssemblyOrderPosition> GetMaterialPositions(DBConnect dbConn, long? workStepInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = workStepInx ?? throw new ArgumentNullException(nameof(workStepInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("ag_inx", GarletixDBType.Long, workStepInx.Value);
            dbConn.AddParameter("kb", GarletixDBType.Long, KindConsumption);
            return Select<AssemblyOrderPosition>(dbConn, "ag_inx = :ag_inx AND kb = :kb");
        }

        /// <summary>The consumption lines of the work step not yet booked in full.</summary>
        public static List<AssemblyOrderPosition> GetUnconsumptedMaterialPositions(DBConnect dbConn, long? workStepInx)
        {
            return GetMaterialPositions(dbConn, workStepInx).Where(x => (x.PostedQuantity ?? 0) < (x.Quantity ?? 0)).ToList();
        }

        /// <summary>The order (FAINX) the position belongs to; null when the position does not exist.</summary>
        public static long? GetAssemblyOrderInx(DBConnect dbConn, long? assemblyOrderPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (!assemblyOrderPositionInx.HasValue)
                return null;
            dbConn.CreateCommand();
            dbConn.AddParameter("faposinx", GarletixDBType.Long, assemblyOrderPositionInx.Value);
            long? result = dbConn.ExecuteScalar("SELECT fainx FROM fapositionen WHERE faposinx = :faposinx").ParseLongN();
            dbConn.ClearCommand();
            return result;
        }
    }

    /// <summary>
    /// A value to record in a work step (quality criterion of table QM_POS_PROFKRIT, POSINX = the
    /// work step's FAPOSINX).
    /// </summary>
    public class AssemblyOrderPositionRecord
    {
        public long? Inx { get; set; }
        public long? AssemblyOrderPositionInx { get; set; }
        public long? AssemblyOrderInx { get; set; }
        public string Criterion { get; set; }
        public string Value { get; set; }
        public bool IsMandatory { get; set; }

        /// <summary>
        /// The values of the work step, by criterion; with nextEmptyPositionOnly only the first one
        /// that has no value yet.
        /// </summary>
        public static List<AssemblyOrderPositionRecord> GetCurrentWorkStepRecords(DBConnect dbConn, long? workStepInx, bool nextEmptyPositionOnly)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = workStepInx ?? throw new ArgumentNullException(nameof(workStepInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("posinx", GarletixDBType.Long, workStepInx.Value);
            DataTable dt = dbConn.FillTable("SELECT q.inx, q.posinx, p.fainx, q.kriterium, q.wert, q.pflicht FROM qm_pos_profkrit q, fapositionen p WHERE p.faposinx = q.posinx AND q.posinx = :posinx ORDER BY q.inx");
            dbConn.ClearCommand();
            var list = dt.Rows.Cast<DataRow>().Select(row => new AssemblyOrderPositionRecord
            {
                Inx = row["INX"].ParseLongN(),
                AssemblyOrderPositionInx = row["POSINX"].ParseLongN(),
                AssemblyOrderInx = row["FAINX"].ParseLongN(),
                Criterion = row["KRITERIUM"].ParseStringN(),
                Value = row["WERT"].ParseStringN(),
                IsMandatory = row["PFLICHT"].ParseBool()
            }).ToList();
            return nextEmptyPositionOnly ? list.Where(x => string.IsNullOrEmpty(x.Value)).Take(1).ToList() : list;
        }
    }

    /// <summary>An item line of a work step as the work step screen shows it.</summary>
    public class AssemblyOrderPositionItem
    {
        public long? AgInx { get; set; }
        public long? Position { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public decimal? QuantityTotal { get; set; }
        public string Reference { get; set; }
        public string SerialNumber { get; set; }
        public string LotNumber { get; set; }
        public long? AssemblyOrderINX { get; set; }
        public long? AssemblyOrderPosINX { get; set; }

        /// <summary>
        /// The production lines of the work step (only productionLineInx when given), or with
        /// wantConsumptionItems its consumption lines.
        /// </summary>
        public static List<AssemblyOrderPositionItem> GetCurrentWorkStepItems(DBConnect dbConn, long? workStepInx, bool wantConsumptionItems, long? productionLineInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = workStepInx ?? throw new ArgumentNullException(nameof(workStepInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("ag_inx", GarletixDBType.Long, workStepInx.Value);
            dbConn.AddParameter("kb", GarletixDBType.Long, wantConsumptionItems ? AssemblyOrderPosition.KindConsumption : AssemblyOrderPosition.KindProduction);
            string condition = "ag_inx = :ag_inx AND kb = :kb";
            if (productionLineInx.HasValue && !wantConsumptionItems)
            {
                dbConn.AddParameter("faposinx", GarletixDBType.Long, productionLineInx.Value);
                condition += " AND faposinx = :faposinx";
            }
            return AssemblyOrderPosition.Select<AssemblyOrderPosition>(dbConn, condition).ConvertAll(x => new AssemblyOrderPositionItem
            {
                AgInx = x.WorkStepInx,
                Position = x.Position,
                ItemNumber = x.ItemNumber,
                ItemDescription = x.Description,
                QuantityTotal = x.Quantity,
                Reference = x.Reference,
                SerialNumber = x.SerialNumber,
                LotNumber = x.LotNumber,
                AssemblyOrderINX = x.AssemblyOrderInx,
                AssemblyOrderPosINX = x.Inx
            });
        }
    }

    /// <summary>
    /// Time recorded on a cost centre (machine) for an assembly order (table MASCHINENZEITEN; BIS
    /// and DAUER empty while the recording runs).
    /// </summary>
    public class MachineTime
    {
        public long? Inx { get; set; }
        public long? AssemblyOrderInx { get; set; }
        public long? MachineNumber { get; set; }
        public long? EmployeeNumber { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>Minutes recorded; null while the recording runs.</summary>
        public decimal? ProductionTime { get; set; }

        /// <summary>The times recorded for the order, oldest first.</summary>
        public static List<MachineTime> Get(DBConnect dbConn, long assemblyOrderInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("fainx", GarletixDBType.Long, assemblyOrderInx);
            DataTable dt = dbConn.FillTable("SELECT inx, fainx, kostenstelle, mitarbeiter, von, bis, dauer FROM maschinenzeiten WHERE fainx = :fainx ORDER BY von, inx");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(row => new MachineTime
            {
                Inx = row["INX"].ParseLongN(),
                AssemblyOrderInx = row["FAINX"].ParseLongN(),
                MachineNumber = row["KOSTENSTELLE"].ParseLongN(),
                EmployeeNumber = row["MITARBEITER"].ParseLongN(),
                StartTime = row["VON"].ParseDateTimeN(),
                EndTime = row["BIS"].ParseDateTimeN(),
                ProductionTime = row["DAUER"].ParseDecimalN()
            }).ToList();
        }
    }

    /// <summary>Data of an assembly order position.</summary>
    public static class AssemblyOrder
    {
        /// <summary>Stores the comment (INFOTEXT) of the position.</summary>
        public static void SetInfoText(DBConnect dbConn, long? assemblyOrderPositionInx, string text)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderPositionInx ?? throw new ArgumentNullException(nameof(assemblyOrderPositionInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("infotext", GarletixDBType.Varchar, text);
            dbConn.AddParameter("faposinx", GarletixDBType.Long, assemblyOrderPositionInx.Value);
            int count = dbConn.ExecuteCommand("UPDATE fapositionen SET infotext = :infotext WHERE faposinx = :faposinx");
            dbConn.ClearCommand();
            if (count == 0)
                throw new GarletixException("Die Fertigungsauftragsposition <INX> existiert nicht!", 9601, new LC.Globals.Replacement("INX", assemblyOrderPositionInx));
        }
    }
}
