/*
 * Writes CRM processes and their tasks. AddProcess opens a VORGANG row with an internal index and
 * a separate process number; SelectProcess finds a process again by that number and reads back
 * only those two keys; AddTask hangs numbered VG_DETAIL rows on a process's index and stamps the
 * process as changed. A process must therefore exist, and its Inx must be known, before AddTask is
 * called. Each step builds its own command on the caller's DBConnect.
 */
using System;

using WELROFEN.DBAccess;
using WELROFEN.Globals.OrderProcessing.Crm;
using WELROFEN.SmartMethods;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions
{
    /// <summary>
    /// Tasks of CRM processes (table VG_DETAIL).
    /// </summary>
    public static class CRMFunctions
    {
        /// <summary>
        /// Writes the task as a new row of VG_DETAIL of the process (index from counter VG_DETAIL;
        /// PosNr 0 takes the next free position and is set on the task) and marks the process
        /// as changed by the employee.
        /// </summary>
        /// <param name="forwardToRole">Role the task goes to instead of task.Rolle; empty keeps task.Rolle.</param>
        /// <param name="employee">The employee who creates the task.</param>
        /// <returns>The index of the new row.</returns>
        public static long AddTask(DBConnect dbConn, ProcessInfo process, TaskInfo task, string forwardToRole, EmployeeInfo employee, LC.Globals.DTO.SystemSettings systemSettings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = process ?? throw new ArgumentNullException(nameof(process));
            _ = task ?? throw new ArgumentNullException(nameof(task));
            _ = employee ?? throw new ArgumentNullException(nameof(employee));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            // PosNr 0 or below asks for the next free number. Example: existing positions 1, 2 and
            // 5 give 6, and a process without tasks gives 1. The number is also written back to
            // task.PosNr.
            if (task.PosNr <= 0)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("vg_inx", GarletixDBType.Number, process.Inx);
                task.PosNr = Converter.ParseLong(dbConn.ExecuteScalar("SELECT nvl(max(posnr), 0) + 1 FROM vg_detail WHERE vg_inx = :vg_inx"));
            }
            long index = dbConn.NeuerIndex("VG_DETAIL");
            DateTime now = DateTime.Now;
            // A NaN or non-positive index means there is no person in charge; both the index and
            // the name are then written as null, even if a name is set.
            bool hasPersonInCharge = !double.IsNaN(task.SachbearbeiterInx) && task.SachbearbeiterInx > 0;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, index);
            dbConn.AddParameter("vg_inx", GarletixDBType.Number, process.Inx);
            dbConn.AddParameter("posnr", GarletixDBType.Number, task.PosNr);
            // DateTime.MinValue stands for an unset date and is replaced by the current time, the
            // same way as AD below.
            dbConn.AddParameter("datum", GarletixDBType.Date, task.Datum == DateTime.MinValue ? now : task.Datum);
            dbConn.AddParameter("text", GarletixDBType.Varchar, task.Text.StringCut(4000));
            dbConn.AddParameter("prioritaet", GarletixDBType.Number, task.Priorität);
            dbConn.AddParameter("beantwortung", GarletixDBType.Number, task.Beantwortung ? 1 : 0);
            dbConn.AddParameter("erledigt", GarletixDBType.Number, task.Erledigt ? 1 : 0);
            dbConn.AddParameter("eskalierung", GarletixDBType.Number, task.Eskalierung ? 1 : 0);
            dbConn.AddParameter("fakturiert", GarletixDBType.Number, task.Fakturiert ? 1 : 0);
            dbConn.AddParameter("verrechnen", GarletixDBType.Number, task.Verrechnen ? 1 : 0);
            dbConn.AddParameter("news", GarletixDBType.Number, task.News ? 1 : 0);
            // Both null and an empty string keep the task's own role.
            dbConn.AddParameter("rolle", GarletixDBType.Varchar, string.IsNullOrEmpty(forwardToRole) ? task.Rolle : forwardToRole);
            dbConn.AddParameter("sb_inx", GarletixDBType.Number, hasPersonInCharge ? (object)task.SachbearbeiterInx : null);
            dbConn.AddParameter("sb_name", GarletixDBType.Varchar, hasPersonInCharge ? task.SachbearbeiterName : null);
            dbConn.AddParameter("ad", GarletixDBType.Date, task.AD == DateTime.MinValue ? now : task.AD);
            dbConn.AddParameter("au", GarletixDBType.Varchar, task.AU);
            // The creating employee fills the AU_INX and AU_NAME columns, while AU comes from
            // task.AU.
            dbConn.AddParameter("au_inx", GarletixDBType.Number, employee.Inx);
            dbConn.AddParameter("au_name", GarletixDBType.Varchar, employee.Name);
            dbConn.AddParameter("md", GarletixDBType.Date, now);
            dbConn.ExecuteCommand("INSERT INTO vg_detail (inx, vg_inx, posnr, datum, text, prioritaet, beantwortung, erledigt, eskalierung, fakturiert, verrechnen, news, rolle, sb_inx, sb_name, ad, au, au_inx, au_name, md) " +
                "VALUES (:inx, :vg_inx, :posnr, :datum, :text, :prioritaet, :beantwortung, :erledigt, :eskalierung, :fakturiert, :verrechnen, :news, :rolle, :sb_inx, :sb_name, :ad, :au, :au_inx, :au_name, :md)");
            dbConn.CreateCommand();
            dbConn.AddParameter("md", GarletixDBType.Date, now);
            // The process head takes task.AU as changer, and the same timestamp as the task's MD
            // for both MD and LETZTE_AKTIVITAET.
            dbConn.AddParameter("mu", GarletixDBType.Varchar, task.AU);
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Inx);
            dbConn.ExecuteCommand("UPDATE vorgang SET md = :md, mu = :mu, letzte_aktivitaet = :md WHERE inx = :inx");
            return index;
        }

        /// <summary>
        /// Opens a new CRM process (row of VORGANG: index from counter VORGANG, process number from
        /// counter VORGANGNR) for the customer (Extern, TYP 1) or supplier (Supplier, TYP 2) of the
        /// number, created by the user of the connection.
        /// </summary>
        /// <param name="contactPersonInx">The contact person of the process (ANSPINX); null for none.</param>
        public static ProcessInfo AddProcess(DBConnect dbConn, OrderProcessing.Crm.ProcessAssignEnum assignTo, double number, AddProcessInfo processInfo, long? contactPersonInx, LC.Globals.DTO.SystemSettings systemSettings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = processInfo ?? throw new ArgumentNullException(nameof(processInfo));
            // Two counters are drawn: Inx is the row key that tasks refer to, and Vorgang is the
            // process number that SelectProcess looks up.
            var process = new ProcessInfo { Inx = dbConn.NeuerIndex("VORGANG"), Vorgang = dbConn.NeuerIndex("VORGANGNR") };
            DateTime now = DateTime.Now;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Inx);
            dbConn.AddParameter("vorgang", GarletixDBType.Number, process.Vorgang);
            // NaN means no customer or supplier number, and it is stored as null.
            dbConn.AddParameter("nummer", GarletixDBType.Number, double.IsNaN(number) ? null : (object)number);
            dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonInx);
            // The subject is cut to 40 characters before insert.
            dbConn.AddParameter("betrifft", GarletixDBType.Varchar, processInfo.Subject.StringCut(40));
            // Every assignment other than Supplier is stored as TYP 1.
            dbConn.AddParameter("typ", GarletixDBType.Number, assignTo == OrderProcessing.Crm.ProcessAssignEnum.Supplier ? 2 : 1);
            dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, processInfo.CrmAssignment);
            dbConn.AddParameter("datum", GarletixDBType.Date, now);
            // The connection's database user is the author. One timestamp fills DATUM,
            // LETZTE_AKTIVITAET, AD and MD, and ERLEDIGT starts at 0 in the SQL itself.
            dbConn.AddParameter("au", GarletixDBType.Varchar, dbConn.DbUser);
            dbConn.ExecuteCommand("INSERT INTO vorgang (inx, vorgang, nummer, anspinx, betrifft, typ, zuordnung, erledigt, datum, letzte_aktivitaet, ad, au, md, mu) " +
                "VALUES (:inx, :vorgang, :nummer, :anspinx, :betrifft, :typ, :zuordnung, 0, :datum, :datum, :datum, :au, :datum, :au)");
            dbConn.ClearCommand();
            return process;
        }

        /// <summary>
        /// The CRM process of the process number (VORGANG.VORGANG); null when there is none, unless throwIfNotFound.
        /// </summary>
        public static ProcessInfo SelectProcess(DBConnect dbConn, double processNumber, bool throwIfNotFound)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
            // Only INX and VORGANG are selected, so every other member of the result keeps its
            // default value.
            ProcessInfo process = dbConn.FillDTO<ProcessInfo>("SELECT inx, vorgang FROM vorgang WHERE vorgang = :vorgang", "VORGANG");
            // Without throwIfNotFound, a missing process comes back as null and the caller must
            // check for it.
            if (process == null && throwIfNotFound)
            {
                throw new GarletixException("Der Vorgang " + processNumber + " existiert nicht.");
            }
            return process;
        }
    }
}
