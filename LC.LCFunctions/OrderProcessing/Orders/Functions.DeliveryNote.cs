/*
 * Turns what is still open on an order into either a delivery note or a consignment note, and
 * books the quantities back onto the order positions. CreateDeliveryNote loads the order head
 * first. For a consignment of the whole order it hands over to CreateConsignmentByOrderNumber;
 * otherwise it works out the open quantities itself and passes them to WriteConsignmentNote or to
 * its own LIEFERSCHEINE and LSPOSITIONEN inserts. Each position written goes through
 * AddToPosition, which raises GELIEFERT or KOMMISSIONIERT, so a later call finds less open. Every
 * statement runs on the one DBConnect and starts with CreateCommand before its parameters are
 * added.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.Globals.Enumerations;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions.OrderProcessing.Orders
{
    /// <summary>
    /// A delivery note (or consignment note) to be made of an order: of the given positions
    /// (SourcePositions), else of all open positions of the order.
    /// </summary>
    public class CreateDeliveryNoteRequest
    {
        public long? OrderNumber { get; set; }
        /// <summary>A consignment note (KOMMISSIONEN) instead of a delivery note.</summary>
        public bool CreateConsignmentNote { get; set; }
        /// <summary>
        /// Written as its int value into LIEFERSCHEINE.AP; it is not used for consignment notes.
        /// </summary>
        public APType CreatingProgramm { get; set; }
        public string CreatingUser { get; set; }
        /// <summary>
        /// When set, these positions are used as given and are not reloaded from the database, so
        /// their VkStueck, Geliefert and Kommissioniert values must be current.
        /// </summary>
        public List<GlobalItemPosition> SourcePositions { get; set; }
    }

    /// <summary>
    /// The delivery note made (DokumentNummer: LSNUMMER, or KOMMNR of a consignment note);
    /// null when nothing was open to deliver.
    /// </summary>
    public class CreateDeliveryNoteResponse
    {
        public GlobalHeadData DeliveryNote { get; set; }
    }

    public static partial class Functions
    {
        /// <summary>
        /// Makes a delivery note (LIEFERSCHEINE, counters LSINX and LSNUMMER; positions LSPOSITIONEN)
        /// of what is still open (sold less delivered) of the positions, with the order's
        /// customer, address and shipping type, dated deliveryNoteDate (null: now), and adds it to
        /// the positions' delivered quantity; with bookStock the quantities are taken off the
        /// stock of the positions' stock locations (LAGERBESTAND). With CreateConsignmentNote a
        /// consignment note is made instead (all open positions: CreateConsignmentByOrderNumber;
        /// given positions: what is open of them less what is consigned) and no stock is booked.
        /// </summary>
        /// <exception cref="GarletixException">The order does not exist.</exception>
        public static CreateDeliveryNoteResponse CreateDeliveryNote(DBConnect dbConn, CreateDeliveryNoteRequest request, DateTime? deliveryNoteDate, LC.Globals.DTO.SystemSettings settings, bool bookStock)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The order number is required even when SourcePositions are given, because the order
            // head supplies the customer, address, shipping type and MDTNR.
            _ = request.OrderNumber ?? throw new ArgumentNullException("request.OrderNumber");
            CreateDeliveryNoteResponse response = new CreateDeliveryNoteResponse();
            // One date serves both the note that is written and the returned head data.
            DateTime date = deliveryNoteDate ?? DateTime.Now;

            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.OrderNumber.Value);
            // The order head is read before any branch, so a missing order throws before anything
            // is written, even for a consignment note.
            DataTable orders = dbConn.FillTable("SELECT nummer, kundennummer, name1, strasse, plz, ort, land, versandart, mdtnr FROM angebote WHERE angebotsnummer = :angebotsnummer AND auftrag = 1");
            if (!orders.HasValues())
                throw new GarletixException("Der Auftrag " + request.OrderNumber.Value + " existiert nicht!");
            DataRow order = orders.Rows[0];

            // Whole-order consignment goes to CreateConsignmentByOrderNumber with completeDelivery
            // and checkStock both false, so every open position is consigned in full. That path
            // only takes positions with code A that are not assembly parts, which the query
            // further below does not filter on. If no note is written, DeliveryNote stays null.
            if (request.CreateConsignmentNote && request.SourcePositions == null)
            {
                long? consignmentNumber = CreateConsignmentByOrderNumber(dbConn, request.OrderNumber.Value, false, settings, false);
                if (consignmentNumber.HasValue)
                    response.DeliveryNote = new GlobalHeadData { DokumentNummer = consignmentNumber.Value, Kundennummer = order["KUNDENNUMMER"].ParseDouble(), LieferDatum = date, IstKommissionsschein = true };
                return response;
            }

            List<GlobalItemPosition> positions = request.SourcePositions;
            if (positions == null)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, order["NUMMER"]);
                // Takes every position of the order, in line order, because the order's internal
                // key NUMMER links ANGEBOTE to ANGEBOTSPOSITIONEN.
                positions = dbConn.FillDTOs<GlobalItemPosition>("SELECT * FROM angebotspositionen WHERE nummer = :nummer ORDER BY zeilennummer, aposinx", "ANGEBOTSPOSITIONEN");
            }
            List<Tuple<GlobalItemPosition, decimal>> open = new List<Tuple<GlobalItemPosition, decimal>>();
            foreach (GlobalItemPosition position in positions)
            {
                // Open means sold less delivered, and for a consignment note also less what is
                // already consigned. Example: VkStueck 10, Geliefert 4, Kommissioniert 3 gives 6
                // for a delivery note and 3 for a consignment note. Null counts as 0, and
                // positions at 0 or below are skipped.
                decimal quantity = (position.VkStueck ?? 0) - (position.Geliefert ?? 0) - (request.CreateConsignmentNote ? position.Kommissioniert ?? 0 : 0);
                if (quantity > 0)
                    open.Add(Tuple.Create(position, quantity));
            }
            // Returning here happens before any counter is drawn, so an order with nothing open
            // uses up no LSINX or LSNUMMER and returns a null DeliveryNote.
            if (open.Count == 0)
                return response;

            if (request.CreateConsignmentNote)
            {
                // The complete flag is always false for given positions, and no stock is checked
                // or booked for consignment notes.
                long consignmentNumber = WriteConsignmentNote(dbConn, request.OrderNumber.Value, date, false, open);
                response.DeliveryNote = new GlobalHeadData { DokumentNummer = consignmentNumber, Kundennummer = order["KUNDENNUMMER"].ParseDouble(), LieferDatum = date, IstKommissionsschein = true };
                return response;
            }

            // LSINX is the internal key that links the positions (LSPOSITIONEN.LSINDEX); LSNUMMER
            // is the printed number, drawn with the order's MDTNR.
            long inx = dbConn.NeuerIndex("LSINX", true);
            double number = dbConn.NewDocumentNo("LSNUMMER", false, false, order["MDTNR"].ParseDoubleN());
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, inx);
            dbConn.AddParameter("lsnummer", GarletixDBType.Number, number);
            dbConn.AddParameter("datum", GarletixDBType.Date, date);
            dbConn.AddParameter("mdtnr", GarletixDBType.Number, order["MDTNR"]);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, order["KUNDENNUMMER"]);
            dbConn.AddParameter("name1", GarletixDBType.Varchar, order["NAME1"]);
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, order["STRASSE"]);
            dbConn.AddParameter("plz", GarletixDBType.Varchar, order["PLZ"]);
            dbConn.AddParameter("ort", GarletixDBType.Varchar, order["ORT"]);
            dbConn.AddParameter("land", GarletixDBType.Varchar, order["LAND"]);
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, order["VERSANDART"]);
            dbConn.AddParameter("ap", GarletixDBType.Number, (int)request.CreatingProgramm);
            dbConn.AddParameter("benutzer", GarletixDBType.Varchar, request.CreatingUser);
            // KOMMISSIONSSCHEIN is written as 0, because consignment notes go to KOMMISSIONEN and
            // never reach this insert.
            dbConn.ExecuteCommand("INSERT INTO lieferscheine (inx, lsnummer, datum, mdtnr, kundennummer, name1, strasse, plz, ort, land, versandart, ap, benutzer, kommissionsschein) "
                + "VALUES (:inx, :lsnummer, :datum, :mdtnr, :kundennummer, :name1, :strasse, :plz, :ort, :land, :versandart, :ap, :benutzer, 0)");
            foreach (Tuple<GlobalItemPosition, decimal> item in open)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("lsindex", GarletixDBType.Number, inx);
                dbConn.AddParameter("auftragsnummer", GarletixDBType.Number, request.OrderNumber.Value);
                dbConn.AddParameter("aposinx", GarletixDBType.Number, item.Item1.Aposinx);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.Item1.Artikelnummer);
                dbConn.AddParameter("bezeichnung", GarletixDBType.Varchar, item.Item1.Bezeichnung);
                dbConn.AddParameter("menge", GarletixDBType.Number, item.Item2);
                dbConn.AddParameter("lager", GarletixDBType.Number, item.Item1.Lager);
                dbConn.AddParameter("lagerort", GarletixDBType.Number, item.Item1.Lagerort);
                dbConn.ExecuteCommand("INSERT INTO lspositionen (lsindex, auftragsnummer, aposinx, artikelnummer, bezeichnung, menge, lager, lagerort) VALUES (:lsindex, :auftragsnummer, :aposinx, :artikelnummer, :bezeichnung, :menge, :lager, :lagerort)");
                // Raising GELIEFERT right after each position insert means the same positions are
                // not open for a later delivery note.
                AddToPosition(dbConn, "geliefert", item.Item1.Aposinx, item.Item2);
                // Stock is booked only when both the warehouse and the stock location are known;
                // otherwise the position is delivered without touching LAGERBESTAND.
                if (bookStock && item.Item1.Lager.HasValue && item.Item1.Lagerort.HasValue)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("menge", GarletixDBType.Number, item.Item2);
                    dbConn.AddParameter("lager", GarletixDBType.Number, item.Item1.Lager.Value);
                    dbConn.AddParameter("lagerort", GarletixDBType.Number, item.Item1.Lagerort.Value);
                    dbConn.AddParameter("artnr", GarletixDBType.Varchar, item.Item1.Artikelnummer);
                    // Subtracts from the matching stock row, with null treated as 0. If no row
                    // matches, no stock changes.
                    dbConn.ExecuteCommand("UPDATE lagerbestand SET bestand = nvl(bestand, 0) - :menge WHERE lager = :lager AND lagerort = :lagerort AND artnr = :artnr");
                }
            }
            // Unlike a head read by DeliveryNote.Get, this one carries no address; it holds only
            // the keys, customer, date and shipping type.
            response.DeliveryNote = new GlobalHeadData { Inx = inx, DokumentNummer = number, Kundennummer = order["KUNDENNUMMER"].ParseDouble(), LieferDatum = date, Versandart = order["VERSANDART"].ParseStringN() };
            return response;
        }

        /// <summary>
        /// Adds quantity to the named column of one position, with null treated as 0 (e.g.
        /// GELIEFERT null plus 6 gives 6). The column name goes into the SQL text, so callers pass
        /// only fixed column names.
        /// </summary>
        private static void AddToPosition(DBConnect dbConn, string column, long? aposinx, decimal quantity)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("aposinx", GarletixDBType.Number, aposinx);
            dbConn.ExecuteCommand("UPDATE angebotspositionen SET " + column + " = nvl(" + column + ", 0) + :menge WHERE aposinx = :aposinx");
        }
    }
}
