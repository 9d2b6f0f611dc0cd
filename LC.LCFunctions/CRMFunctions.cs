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
            if (task.PosNr <= 0)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("vg_inx", GarletixDBType.Number, process.Inx);
                task.PosNr = Converter.ParseLong(dbConn.ExecuteScalar("SELECT nvl(max(posnr), 0) + 1 FROM vg_detail WHERE vg_inx = :vg_inx"));
            }
            long index = dbConn.NeuerIndex("VG_DETAIL");
            DateTime now = DateTime.Now;
            bool hasPersonInCharge = !double.IsNaN(task.SachbearbeiterInx) && task.SachbearbeiterInx > 0;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, index);
            dbConn.AddParameter("vg_inx", GarletixDBType.Number, process.Inx);
            dbConn.AddParameter("posnr", GarletixDBType.Number, task.PosNr);
            dbConn.AddParameter("datum", GarletixDBType.Date, task.Datum == DateTime.MinValue ? now : task.Datum);
            dbConn.AddParameter("text", GarletixDBType.Varchar, task.Text.StringCut(4000));
            dbConn.AddParameter("prioritaet", GarletixDBType.Number, task.Priorität);
            dbConn.AddParameter("beantwortung", GarletixDBType.Number, task.Beantwortung ? 1 : 0);
            dbConn.AddParameter("erledigt", GarletixDBType.Number, task.Erledigt ? 1 : 0);
            dbConn.AddParameter("eskalierung", GarletixDBType.Number, task.Eskalierung ? 1 : 0);
            dbConn.AddParameter("fakturiert", GarletixDBType.Number, task.Fakturiert ? 1 : 0);
            dbConn.AddParameter("verrechnen", GarletixDBType.Number, task.Verrechnen ? 1 : 0);
            dbConn.AddParameter("news", GarletixDBType.Number, task.News ? 1 : 0);
            dbConn.AddParameter("rolle", GarletixDBType.Varchar, string.IsNullOrEmpty(forwardToRole) ? task.Rolle : forwardToRole);
            dbConn.AddParameter("sb_inx", GarletixDBType.Number, hasPersonInCharge ? (object)task.SachbearbeiterInx : null);
            dbConn.AddParameter("sb_name", GarletixDBType.Varchar, hasPersonInCharge ? task.SachbearbeiterName : null);
            dbConn.AddParameter("ad", GarletixDBType.Date, task.AD == DateTime.MinValue ? now : task.AD);
            dbConn.AddParameter("au", GarletixDBType.Varchar, task.AU);
            dbConn.AddParameter("au_inx", GarletixDBType.Number, employee.Inx);
            dbConn.AddParameter("au_name", GarletixDBType.Varchar, employee.Name);
            dbConn.AddParameter("md", GarletixDBType.Date, now);
            dbConn.ExecuteCommand("INSERT INTO vg_detail (inx, vg_inx, posnr, datum, text, prioritaet, beantwortung, erledigt, eskalierung, fakturiert, verrechnen, news, rolle, sb_inx, sb_name, ad, au, au_inx, au_name, md) " +
                "VALUES (:inx, :vg_inx, :posnr, :datum, :text, :prioritaet, :beantwortung, :erledigt, :eskalierung, :fakturiert, :verrechnen, :news, :rolle, :sb_inx, :sb_name, :ad, :au, :au_inx, :au_name, :md)");
            dbConn.CreateCommand();
            dbConn.AddParameter("md", GarletixDBType.Date, now);
            dbConn.AddParameter("mu", GarletixDBType.Varchar, task.AU);
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Inx);
            dbConn.ExecuteCommand("UPDATE vorgang SET md = :md, mu = :mu, letzte_aktivitaet = :md WHERE inx = :inx");
            return index;
        }
    }
}
