/*
 * Turns the picked quantities of a delivery proposal into a delivery note, all in one transaction,
 * and then optionally writes an invoice and prints both documents. CreateNotes first resolves the
 * proposal number and reads its picked positions. It then writes the note header and positions,
 * updates the order positions, books the stock out and closes the proposal. CreateInvoice runs in
 * a transaction of its own after that commit and copies the note's positions. Failures from the
 * invoice or from printing only fill error fields of the response through ToMessage and go to
 * exceptionHandler, so the committed note stays.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.Globals;
using LC.Globals.Print;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.Globals;
using WELROFEN.LCFunctions.Common;
using WELROFEN.LCFunctions.OrderProcessing.DeliveryNotes;
using WELROFEN.SmartMethods;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using Message = LC.Globals.Message;

namespace WELROFEN.LCFunctions.SmartCenter.Consignment
{
    /// <summary>Which delivery proposal to make the notes of (one number is enough, the other is derived).</summary>
    public class CreateNotesRequest
    {
        /// <summary>
        /// When set it is used as given; when null it is looked up as UMLAGERUNGEN.LVNUMMER of the
        /// stock transfer note.
        /// </summary>
        public long? DeliveryProposalNumber { get; set; }
        /// <summary>
        /// When set, stock is booked out of the transfer note's target locations, and the transfer
        /// note is closed with the delivery note.
        /// </summary>
        public long? StockTransferNoteNumber { get; set; }
    }

    /// <summary>The notes made and how printing them went.</summary>
    public class CreateNotesResponse
    {
        /// <summary>
        /// Set inside the transaction, so every returned response carries it.
        /// </summary>
        public long? NoteNumber { get; set; }
        public string NotePrinterName { get; set; }
        /// <summary>
        /// True only when PrintDeliveryNote returned without an exception; stays false when no
        /// printer name or no print server is given.
        /// </summary>
        public bool IsNotePrinted { get; set; }
        public Message PrintDeliveryNoteErrorMessage { get; set; }
        /// <summary>
        /// Null when InvoiceWithDeliveryNote is not true or invoice creation failed; the invoice is
        /// printed only when it has a value.
        /// </summary>
        public long? InvoiceNumber { get; set; }
        public Message CreateInvoiceErrorMessage { get; set; }
        public bool IsInvoicePrinted { get; set; }
        public string InvoicePrinterName { get; set; }
        public Message PrintInvoiceErrorMessage { get; set; }
    }

    /// <summary>
    /// Makes the delivery note (LIEFERSCHEINE, LSPOSITIONEN) of what was picked on a delivery
    /// proposal (KOMMISSIONEN / KOMMPOSITIONEN.GEPICKT), with its invoice (RECHNUNGEN,
    /// REPOSITIONEN) when Documents.InvoiceWithDeliveryNote is set, and prints them on the printers
    /// of the Printing settings.
    /// </summary>
    public static class ConsignmentForDeliveryProposal
    {
        /// <summary>
        /// Writes the delivery note of the picked quantities, adds them to the orders' delivered
        /// quantity, books them out of stock (out of the target locations of the stock transfer note
        /// when there is one, which is closed; else out of the positions' stock) and closes the
        /// proposal. Invoice creation and printing come after the commit: their failures are told in
        /// the response (and through exceptionHandler), they do not undo the note.
        /// </summary>
        public static CreateNotesResponse CreateNotes(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, FakeLogger logger, CreateNotesRequest request, IPrintServer printServer,
            Action<ExceptionDetailEventArgs> exceptionHandler, Action<DateTime, CreateUnitInvoicesSummary> unitInvoicesSummaryHandler)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            long? proposal = request.DeliveryProposalNumber;
            // When both numbers are given, the proposal number wins and the transfer note's
            // LVNUMMER is not compared with it.
            if (!proposal.HasValue && request.StockTransferNoteNumber.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Long, request.StockTransferNoteNumber.Value);
                proposal = dbConn.ExecuteScalar("SELECT lvnummer FROM umlagerungen WHERE nummer = :nummer").ParseLongN();
                dbConn.ClearCommand();
            }
            // The proposal.Value uses below require a number at this point.
            OrderProcessing.Consignment.DeliveryProposal.CheckOpen(dbConn, proposal);

            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Long, proposal.Value);
            // Only positions with a picked quantity above zero are read, ordered by order
            // position. The left joins leave the description or customer null when the order
            // position, or an ANGEBOTE row with AUFTRAG = 1, is missing.
            DataTable positions = dbConn.FillTable("SELECT p.aposinx, p.artikelnummer, p.gepickt, p.menge, p.lager, k.auftragsnummer, a.kundennummer, ap.bezeichnung FROM kommissionen k " +
                "JOIN kommpositionen p ON p.kommnr = k.kommnr LEFT JOIN angebotspositionen ap ON ap.aposinx = p.aposinx LEFT JOIN angebote a ON a.angebotsnummer = k.auftragsnummer AND a.auftrag = 1 " +
                "WHERE k.kommnr = :kommnr AND nvl(p.gepickt, 0) > 0 ORDER BY p.aposinx");
            dbConn.ClearCommand();
            // Refused before any transaction is begun, so nothing is written when nothing is
            // picked.
            if (positions.Rows.Count == 0)
                throw new GarletixException("Auf dem Lieferscheinvorschlag <NUMBER> ist nichts kommissioniert!", 9540, new Replacement("NUMBER", proposal));
            logger?.WriteLine("Lieferscheinvorschlag " + proposal + ": " + positions.Rows.Count + " Positionen");

            var response = new CreateNotesResponse();
            long inx;
            dbConn.BeginTransaction();
            try
            {
                dbConn.CreateCommand();
                inx = dbConn.NeuerIndex("LSINX", true);
                response.NoteNumber = (long)dbConn.NewDocumentNo("LSNUMMER", false, false, null);
                dbConn.AddParameter("inx", GarletixDBType.Long, inx);
                dbConn.AddParameter("lsnummer", GarletixDBType.Long, response.NoteNumber.Value);
                dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
                // All rows come from the one KOMMISSIONEN row and so share its order, which lets
                // the first row's customer stand for the whole note.
                dbConn.AddParameter("kundennummer", GarletixDBType.Long, positions.Rows[0]["KUNDENNUMMER"].ParseLongN());
                dbConn.ExecuteCommand("INSERT INTO lieferscheine (inx, lsnummer, datum, kundennummer) VALUES (:inx, :lsnummer, :datum, :kundennummer)");
                dbConn.ClearCommand();

                DataTable transfer = null;
                if (request.StockTransferNoteNumber.HasValue)
                {
                    dbConn.AddParameter("nummer", GarletixDBType.Long, request.StockTransferNoteNumber.Value);
                    // Only transfer positions already booked (GEBUCHT = 1) are read; they decide
                    // the source location for each item below.
                    transfer = dbConn.FillTable("SELECT artikelnummer, nach_lager, nach_lagerort, seriechargennr FROM umlagerungspos WHERE nummer = :nummer AND nvl(gebucht, 0) = 1");
                    dbConn.CreateCommand();
                    dbConn.AddParameter("nummer", GarletixDBType.Long, request.StockTransferNoteNumber.Value);
                    // Closing the transfer note is part of the same transaction, so a later
                    // failure leaves it open again.
                    dbConn.ExecuteCommand("UPDATE umlagerungen SET abgeschlossen = 1 WHERE nummer = :nummer");
                    dbConn.ClearCommand();
                }

                foreach (DataRow row in positions.Rows)
                {
                    string item = row["ARTIKELNUMMER"].ParseString();
                    decimal picked = row["GEPICKT"].ParseDecimalNvl();
                    dbConn.AddParameter("lsindex", GarletixDBType.Long, inx);
                    dbConn.AddParameter("auftragsnummer", GarletixDBType.Long, row["AUFTRAGSNUMMER"].ParseLongN());
                    dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item);
                    dbConn.AddParameter("bezeichnung", GarletixDBType.Varchar, row["BEZEICHNUNG"].ParseStringN());
                    dbConn.AddParameter("menge", GarletixDBType.Number, picked);
                    dbConn.ExecuteCommand("INSERT INTO lspositionen (lsindex, auftragsnummer, artikelnummer, bezeichnung, menge) VALUES (:lsindex, :auftragsnummer, :artikelnummer, :bezeichnung, :menge)");
                    dbConn.ClearCommand();

                    dbConn.AddParameter("menge", GarletixDBType.Number, picked);
                    dbConn.AddParameter("kommissioniert", GarletixDBType.Number, row["MENGE"].ParseDecimalNvl());
                    dbConn.AddParameter("aposinx", GarletixDBType.Long, row["APOSINX"].ParseLong());
                    // GELIEFERT rises by the picked quantity, but KOMMISSIONIERT falls by the
                    // proposal's MENGE, floored at zero. Example: KOMMISSIONIERT 10, MENGE 6,
                    // picked 4 gives GELIEFERT +4 and KOMMISSIONIERT 4; with MENGE 12 it gives 0.
                    dbConn.ExecuteCommand("UPDATE angebotspositionen SET geliefert = nvl(geliefert, 0) + :menge, kommissioniert = greatest(nvl(kommissioniert, 0) - :kommissioniert, 0) WHERE aposinx = :aposinx");
                    dbConn.ClearCommand();

                    // Only the first booked transfer row of the same item counts. With no transfer
                    // note, or no matching row, the stock comes from the position's LAGER with
                    // location 0.
                    DataRow from = transfer?.Rows.Cast<DataRow>().FirstOrDefault(x => x["ARTIKELNUMMER"].ParseString() == item);
                    long stock = from != null ? from["NACH_LAGER"].ParseLong() : row["LAGER"].ParseLong();
                    long location = from != null ? from["NACH_LAGERORT"].ParseLong() : 0;
                    // The negative quantity books the goods out. Example: picked 4 books -4 from
                    // the chosen stock and location.
                    AdditionalPrograms.Production.ProductionManagement.BookStock(dbConn, systemSettings, item, stock, location, -picked, null, null, true);
                }

                dbConn.AddParameter("lsnummer", GarletixDBType.Long, response.NoteNumber.Value);
                dbConn.AddParameter("kommnr", GarletixDBType.Long, proposal.Value);
                // Marks the proposal done and links it to the note, the last step before the
                // commit.
                dbConn.ExecuteCommand("UPDATE kommissionen SET erledigt = 1, lsnummer = :lsnummer WHERE kommnr = :kommnr");
                dbConn.ClearCommand();
                dbConn.Commit();
            }
            catch
            {
                // Undoes the note header and positions, the order updates, the stock bookings and
                // the closing of the transfer note together.
                dbConn.Rollback();
                throw;
            }
            logger?.WriteLine("Lieferschein " + response.NoteNumber + " erstellt");

            // Only an explicit true creates the invoice; missing settings skip it.
            if (systemSettings?.Documents?.InvoiceWithDeliveryNote == true)
            {
                // Taken before creation and handed to the summary handler as the run's start time.
                DateTime start = DateTime.Now;
                try
                {
                    // The note is already committed here, so a failure in the invoice leaves the
                    // note in place.
                    response.InvoiceNumber = CreateInvoice(dbConn, inx, response.NoteNumber.Value);
                    var summary = new CreateUnitInvoicesSummary();
                    summary.InvoiceNumbers.Add(response.InvoiceNumber.Value);
                    summary.DeliveryNoteNumbers.Add(response.NoteNumber.Value);
                    // The summary handler is told only when the invoice was created.
                    unitInvoicesSummaryHandler?.Invoke(start, summary);
                }
                catch (Exception exc)
                {
                    // InvoiceNumber stays null, which skips the invoice printing below.
                    response.CreateInvoiceErrorMessage = ToMessage(exc);
                    exceptionHandler?.Invoke(new ExceptionDetailEventArgs { Exception = exc, Information = "Rechnung zu Lieferschein " + response.NoteNumber });
                }
            }

            // The printer name is returned even when printing is not tried.
            response.NotePrinterName = systemSettings?.Printing?.DeliveryNotePrinterName;
            if (!string.IsNullOrWhiteSpace(response.NotePrinterName) && printServer != null)
            {
                try
                {
                    printServer.PrintDeliveryNote(response.NoteNumber.Value, null, response.NotePrinterName, 1);
                    response.IsNotePrinted = true;
                }
                catch (Exception exc)
                {
                    response.PrintDeliveryNoteErrorMessage = ToMessage(exc);
                    exceptionHandler?.Invoke(new ExceptionDetailEventArgs { Exception = exc, Information = "Druck Lieferschein " + response.NoteNumber });
                }
            }
            response.InvoicePrinterName = systemSettings?.Printing?.InvoicePrinterName;
            // Printing also needs an invoice, so it is skipped when creation was not asked for or
            // failed.
            if (response.InvoiceNumber.HasValue && !string.IsNullOrWhiteSpace(response.InvoicePrinterName) && printServer != null)
            {
                try
                {
                    printServer.PrintInvoice(response.InvoiceNumber.Value, null, response.InvoicePrinterName, 1);
                    response.IsInvoicePrinted = true;
                }
                catch (Exception exc)
                {
                    response.PrintInvoiceErrorMessage = ToMessage(exc);
                    exceptionHandler?.Invoke(new ExceptionDetailEventArgs { Exception = exc, Information = "Druck Rechnung " + response.InvoiceNumber });
                }
            }
            return response;
        }

        /// <summary>Writes the invoice of the delivery note with its positions; returns its number.</summary>
        private static long CreateInvoice(DBConnect dbConn, long deliveryNoteInx, long deliveryNoteNumber)
        {
            // Runs in its own transaction, because the caller's transaction has already been
            // committed.
            dbConn.BeginTransaction();
            try
            {
                dbConn.CreateCommand();
                long inx = dbConn.NeuerIndex("REINX", true);
                long number = (long)dbConn.NewDocumentNo("RENUMMER", false, false, null);
                dbConn.AddParameter("inx", GarletixDBType.Long, inx);
                dbConn.AddParameter("renummer", GarletixDBType.Long, number);
                dbConn.AddParameter("lsnummer", GarletixDBType.Long, deliveryNoteNumber);
                dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
                dbConn.ExecuteCommand("INSERT INTO rechnungen (inx, renummer, lsnummer, datum) VALUES (:inx, :renummer, :lsnummer, :datum)");
                dbConn.ClearCommand();
                dbConn.AddParameter("inx", GarletixDBType.Long, inx);
                dbConn.AddParameter("lsindex", GarletixDBType.Long, deliveryNoteInx);
                // Copies every position of the delivery note with the same quantities. The invoice
                // header is linked to the note by number, the positions by the note index.
                dbConn.ExecuteCommand("INSERT INTO repositionen (inx, auftragsnummer, artikelnummer, bezeichnung, menge) SELECT :inx, auftragsnummer, artikelnummer, bezeichnung, menge FROM lspositionen WHERE lsindex = :lsindex");
                dbConn.ClearCommand();
                dbConn.Commit();
                // Returned only after the commit; any failure rolls back both inserts and rethrows
                // to the caller's catch.
                return number;
            }
            catch
            {
                dbConn.Rollback();
                throw;
            }
        }

        private static Message ToMessage(Exception exc)
        {
            // A GarletixException that carries translatable text keeps it; any other exception
            // becomes an Error message with its plain text.
            return exc is GarletixException garletix && garletix.TranslateableMessage != null
                ? Message.FromTranslatableText(garletix.TranslateableMessage)
                : new Message(null, exc.Message, MessageType.Error, null);
        }
    }
}
