/*
 * Creates and reads CRM process rows in VORGANG through a DBConnect command that is built in
 * steps: CreateCommand starts it, AddParameter binds named values, then FillTable, ExecuteCommand
 * or ExecuteScalar runs SQL that refers to them. Create first looks up the customer in KUNDEN by
 * CustomerSupplierNumber and may fill the search code from it. It then draws the index and number
 * from counters, stamps the dates and inserts the row, changing the passed process in place.
 * GetProcess maps a row found by index back into a Process, and GetProcessIndex turns a process
 * number into its index.
 */
using System;
using System.Data;

using LC.LCFunctions.OrderProcessing.Crm;
using LC.LCFunctions.WorkFlow;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.CRM.Processes
{
    /// <summary>
    /// Creating and reading CRM processes (table VORGANG).
    /// </summary>
    public static class Processes
    {
        /// <summary>
        /// Outcome of Create.
        /// </summary>
        public enum CreateStatus
        {
            /// <summary>
            /// The row was written and the process carries its new index, number and dates.
            /// </summary>
            Created,
            /// <summary>The customer the process is assigned to does not exist.</summary>
            CustomerNotFound
        }

        /// <summary>
        /// Writes the process as a new row of VORGANG with a new index (counter VORGANG) and a new
        /// number (counter VORGANGNR). An empty search code is taken from the customer.
        /// </summary>
        /// <param name="executeAutomatedTasks">The workflow's automated tasks are not run by this service; true is refused.</param>
        /// <returns>true when the row was written.</returns>
        public static bool Create(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, Process process, ProcessAssignEnum assign,
            out long processIndex, bool executeAutomatedTasks, out ExecuteAutomatedTasksResponse executeAutomatedTasksResponse, out CreateStatus status)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            _ = process ?? throw new ArgumentNullException(nameof(process));
            // The check comes before any database access, so passing true never writes a row.
            if (executeAutomatedTasks)
                throw new NotSupportedException("Automated workflow tasks are not run by this service.");
            // The out values are set before the early return, so a caller that gets false sees
            // index 0 and a null response.
            processIndex = 0;
            executeAutomatedTasksResponse = null;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, process.CustomerSupplierNumber);
            DataTable customer = dbConn.FillTable("SELECT suchbezeichnung FROM kunden WHERE nummer = :nummer");
            // A null table and an empty one both count as a missing customer; nothing is written
            // and the process is still untouched at this point.
            if (customer == null || customer.Rows.Count == 0)
            {
                status = CreateStatus.CustomerNotFound;
                return false;
            }
            // Only a null, empty or whitespace search code is replaced; the customer's
            // SUCHBEZEICHNUNG is shortened with StringCut(30).
            if (string.IsNullOrWhiteSpace(process.SearchCode))
                process.SearchCode = Converter.ParseString(customer.Rows[0]["SUCHBEZEICHNUNG"]).StringCut(30);
            // A single timestamp feeds CreateDate, CreateDateTime and the datum, ad, md and
            // letzte_aktivitaet columns, so they always match.
            DateTime now = DateTime.Now;
            // Index and number are assigned to the process before the insert, so if the insert
            // throws, the process keeps the counter values already drawn.
            process.Index = dbConn.NeuerIndex("VORGANG");
            process.Number = dbConn.NeuerIndex("VORGANGNR");
            process.CreateDate = now;
            process.CreateDateTime = now;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, process.Index);
            dbConn.AddParameter("vorgang", GarletixDBType.Number, process.Number);
            dbConn.AddParameter("nummer", GarletixDBType.Number, process.CustomerSupplierNumber);
            dbConn.AddParameter("anspinx", GarletixDBType.Number, process.ContactPersonIndex);
            dbConn.AddParameter("ansprechpartner", GarletixDBType.Varchar, process.ContactPerson);
            dbConn.AddParameter("betrifft", GarletixDBType.Varchar, process.Subject);
            dbConn.AddParameter("text", GarletixDBType.Varchar, process.Text);
            dbConn.AddParameter("datum", GarletixDBType.Date, now);
            // Stored as 1 or 0; GetProcess reads only 1 back as finished.
            dbConn.AddParameter("erledigt", GarletixDBType.Number, process.Finished ? 1 : 0);
            dbConn.AddParameter("endkundennummer", GarletixDBType.Number, process.EndCustomerNumber);
            dbConn.AddParameter("prioritaet", GarletixDBType.Number, process.Priority);
            dbConn.AddParameter("signalcode", GarletixDBType.Number, process.SignalCode);
            // ShowNet is compared with true, so a null value is stored as 0.
            dbConn.AddParameter("show_net", GarletixDBType.Number, process.ShowNet == true ? 1 : 0);
            dbConn.AddParameter("typ", GarletixDBType.Number, process.Type);
            dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, process.Assignment);
            dbConn.AddParameter("suchbez", GarletixDBType.Varchar, process.SearchCode);
            // A missing CreateProgram becomes a null parameter; otherwise its value is cast to
            // int.
            dbConn.AddParameter("ap", GarletixDBType.Number, process.CreateProgram.HasValue ? (int?)process.CreateProgram.Value : null);
            dbConn.AddParameter("au", GarletixDBType.Varchar, process.CreateUser);
            // The one :datum parameter fills four columns: datum, ad, md and letzte_aktivitaet.
            dbConn.ExecuteCommand("INSERT INTO vorgang (inx, vorgang, nummer, anspinx, ansprechpartner, betrifft, text, datum, erledigt, endkundennummer, prioritaet, signalcode, show_net, typ, zuordnung, suchbez, ap, au, ad, md, letzte_aktivitaet) " +
                "VALUES (:inx, :vorgang, :nummer, :anspinx, :ansprechpartner, :betrifft, :text, :datum, :erledigt, :endkundennummer, :prioritaet, :signalcode, :show_net, :typ, :zuordnung, :suchbez, :ap, :au, :datum, :datum, :datum)");
            processIndex = process.Index;
            status = CreateStatus.Created;
            return true;
        }

        /// <summary>
        /// The process of the index; null when there is none.
        /// </summary>
        public static Process GetProcess(DBConnect dbConn, long processIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, processIndex);
            // Columns are read by their upper-case names from the first row; a null or empty table
            // gives null.
            DataTable table = dbConn.FillTable("SELECT * FROM vorgang WHERE inx = :inx");
            if (table == null || table.Rows.Count == 0)
                return null;
            DataRow row = table.Rows[0];
            // CreateDateTime and CreateProgram are left unset here. LastEditDate comes from MD and
            // FinishedDate from ERL_DATUM, a column that Create does not write.
            return new Process()
            {
                Index = Converter.ParseLong(row["INX"]),
                Number = Converter.ParseLong(row["VORGANG"]),
                CustomerSupplierNumber = Converter.ParseLong(row["NUMMER"]),
                ContactPersonIndex = Converter.ParseLongN(row["ANSPINX"]),
                ContactPerson = Converter.ParseStringN(row["ANSPRECHPARTNER"]),
                Subject = Converter.ParseStringN(row["BETRIFFT"]),
                Text = Converter.ParseStringN(row["TEXT"]),
                CreateDate = Converter.ParseDateTimeN(row["DATUM"]),
                CreateUser = Converter.ParseStringN(row["AU"]),
                Finished = Converter.ParseInt(row["ERLEDIGT"]) == 1,
                FinishedDate = Converter.ParseDateTimeN(row["ERL_DATUM"]),
                EndCustomerNumber = Converter.ParseLongN(row["ENDKUNDENNUMMER"]),
                Priority = Converter.ParseInt(row["PRIORITAET"]),
                SignalCode = Converter.ParseIntN(row["SIGNALCODE"]),
                ShowNet = Converter.ParseInt(row["SHOW_NET"]) == 1,
                Type = Converter.ParseInt(row["TYP"]),
                Assignment = Converter.ParseStringN(row["ZUORDNUNG"]),
                SearchCode = Converter.ParseStringN(row["SUCHBEZ"]),
                LastEditDate = Converter.ParseDateTimeN(row["MD"])
            };
        }

        /// <summary>
        /// The index of the process with the number; null when there is none.
        /// </summary>
        public static long? GetProcessIndex(DBConnect dbConn, long processNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
            // Looks up by VORGANG, the number Create draws from counter VORGANGNR, not by INX.
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT inx FROM vorgang WHERE vorgang = :vorgang"));
        }
    }
}
