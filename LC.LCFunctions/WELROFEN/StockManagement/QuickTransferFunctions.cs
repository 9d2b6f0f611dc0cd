/*
 * Handles stock transfer notes after, or around, their creation by QuickTransfer.TransferItems:
 * finding a delivery proposal's note, closing it, taking positions off, and moving a whole
 * location's stock. CheckOpen guards every change to an existing note. BookTransfer is the single
 * place where quantities move between locations, by booking the same quantity out at one location
 * and in at another. Taking a position off calls BookTransfer with source and target swapped, so a
 * booked position is reversed before its row is deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using LC.Globals;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.AdditionalPrograms.Production;
using WELROFEN.LCFunctions.SmartCenter.StockManagement;
using WELROFEN.LCFunctions.StockManagement.QuickTransferObjects;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.StockManagement
{
    /// <summary>
    /// Stock transfer notes (tables UMLAGERUNGEN and UMLAGERUNGSPOS) and the stock bookings they
    /// make (table LAGERBESTAND; serial numbers in SERIENNUMMERN move with their item).
    /// </summary>
    public static class QuickTransferFunctions
    {
        /// <summary>
        /// The stock transfer note made for the delivery proposal (UMLAGERUNGEN.LVNUMMER; the latest
        /// when several); null when there is none.
        /// </summary>
        public static long? GetStockTransferNoteNumber(DBConnect dbConn, long deliveryProposalNumber)
        {
            // ExecuteScalar leaves the command parameters in place, so ClearCommand runs before
            // the number is returned.
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lvnummer", GarletixDBType.Long, deliveryProposalNumber);
            // max picks the highest note number when several notes carry the same delivery
            // proposal; without any matching row the result is null.
            long? number = dbConn.ExecuteScalar("select max(nummer) from umlagerungen where lvnummer = :lvnummer").ParseLongN();
            dbConn.ClearCommand();
            return number;
        }

        /// <summary>
        /// Closes a stock transfer note; no positions can be added to it or taken off it afterwards.
        /// </summary>
        public static FinishQuickTransferResponse FinishQuickTransfer(FinishQuickTransferRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.StockTransferNoteNumber ?? throw new ArgumentNullException("request.StockTransferNoteNumber");
            DBConnect dbConn = request.Context.DbConn;
            // Closing an already closed note throws here, so a note is only closed once.
            CheckOpen(dbConn, request.StockTransferNoteNumber.Value);
            dbConn.CreateCommand();
            dbConn.AddParameter("abgeschlossen", GarletixDBType.Bool, 1);
            dbConn.AddParameter("nummer", GarletixDBType.Long, request.StockTransferNoteNumber.Value);
            dbConn.ExecuteCommand("update umlagerungen set abgeschlossen = :abgeschlossen where nummer = :nummer");
            return new FinishQuickTransferResponse();
        }

        /// <summary>
        /// Takes the positions off the open stock transfer note and books their quantities back.
        /// </summary>
        public static DeleteStockTransferPositionsResponse DeleteStockTransferPositions(DeleteStockTransferPositionsRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.StockTransferNoteNumber ?? throw new ArgumentNullException("request.StockTransferNoteNumber");
            DBConnect dbConn = request.Context.DbConn;
            // The open check runs before the transaction starts; only the reversals and deletes
            // fall between BeginTransaction and Commit.
            CheckOpen(dbConn, request.StockTransferNoteNumber.Value);
            dbConn.BeginTransaction();
            // A null list of indexes deletes nothing, but the transaction is still begun and
            // committed.
            foreach (long positionInx in request.PositionIndexes ?? new List<long>())
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Long, request.StockTransferNoteNumber.Value);
                dbConn.AddParameter("inx", GarletixDBType.Long, positionInx);
                DataTable dt = dbConn.FillTable("select artikelnummer, menge, von_lager, von_lagerort, nach_lager, nach_lagerort, seriechargennr, gebucht from umlagerungspos where nummer = :nummer and inx = :inx");
                // An index that does not exist, or that belongs to another note, is skipped
                // without an error because the query filters on the note number.
                if (dt.Rows.Count == 0)
                {
                    continue;
                }
                DataRow row = dt.Rows[0];
                // Only positions written with gebucht set are booked back. Example: a booked
                // position that moved 4 from stock 1, location 5, to stock 2, location 7, books 4
                // out of 2/7 and into 1/5, and its serial number returns to 1/5.
                if (row["GEBUCHT"].ParseBool())
                {
                    BookTransfer(dbConn, row["ARTIKELNUMMER"].ParseString(), row["MENGE"].ParseDecimalNvl(), row["NACH_LAGER"].ParseLong(), row["NACH_LAGERORT"].ParseLong(), row["VON_LAGER"].ParseLong(), row["VON_LAGERORT"].ParseLong(), row["SERIECHARGENNR"].ParseString());
                }
                // The position row is deleted after its reversal, whether it was booked or not.
                dbConn.CreateCommand();
                dbConn.AddParameter("inx", GarletixDBType.Long, positionInx);
                dbConn.ExecuteCommand("delete from umlagerungspos where inx = :inx");
            }
            dbConn.Commit();
            return new DeleteStockTransferPositionsResponse();
        }

        /// <summary>
        /// Moves the whole stock of a stock location to another on a new stock transfer note (or
        /// on stockTransferNoteNumber when it is not 0); false when the source holds nothing.
        /// </summary>
        public static bool TransferTotalStockLoc(DBConnect dbConn, LanguageDictionary dict, long stockTransferNoteNumber, long sourceStockNumber, long sourceStockLocationNumber, long targetStockNumber, long targetStockLocationNumber, string bookingInfo, QuickTransferPositionType transferType, bool checkItemStockLevel, SystemSettings systemSettings, out long number)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            // The out value is set first, so it holds the given note number even when the method
            // returns false.
            number = stockTransferNoteNumber;
            dbConn.CreateCommand();
            dbConn.AddParameter("lager", GarletixDBType.Long, sourceStockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Long, sourceStockLocationNumber);
            // Only rows with positive stock are moved; zero and negative levels are left where
            // they are.
            dbConn.AddParameter("null_bestand", GarletixDBType.Number, 0);
            DataTable dt = dbConn.FillTable("select artnr, bestand from lagerbestand where lager = :lager and lagerort = :lagerort and bestand > :null_bestand order by artnr");
            // When nothing is to move, no note is created or changed.
            if (dt.Rows.Count == 0)
            {
                return false;
            }
            // The location names are looked up once and shared by every item, so TransferItems
            // resolves the same pair of locations for each item.
            string sourceName = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationName(dbConn, sourceStockNumber, sourceStockLocationNumber);
            string targetName = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationName(dbConn, targetStockNumber, targetStockLocationNumber);
            var items = new List<QuickTransferItem>();
            foreach (DataRow row in dt.Rows)
            {
                items.Add(new QuickTransferItem
                {
                    ItemNumber = row["ARTNR"].ParseString(),
                    Quantity = row["BESTAND"].ParseDecimalN(),
                    SourceStockNumber = sourceStockNumber,
                    SourceStockLocationName = sourceName,
                    TargetStockNumber = targetStockNumber,
                    TargetStockLocationName = targetName
                });
            }
            // A note number of 0 means a new note. Each item's quantity is its whole stock level,
            // and withoutStockPosting is false, so every position is booked at once.
            number = QuickTransfer.TransferItems(dbConn, systemSettings, dict, stockTransferNoteNumber == 0 ? (long?)null : stockTransferNoteNumber, null, null, items, bookingInfo, transferType, false, checkItemStockLevel, false, null, false).Value;
            return true;
        }

        /// <summary>
        /// Refuses a note that does not exist or is closed.
        /// </summary>
        internal static void CheckOpen(DBConnect dbConn, long stockTransferNoteNumber)
        {
            // Missing and closed notes both throw, with messages 7790 and 7791.
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, stockTransferNoteNumber);
            // nvl treats a null abgeschlossen as 0, so such a note counts as open.
            DataTable dt = dbConn.FillTable("select nvl(abgeschlossen, 0) as abgeschlossen from umlagerungen where nummer = :nummer");
            if (dt.Rows.Count == 0)
            {
                throw new GarletixException("Der Umlagerungsschein <NR> existiert nicht!", 7790, new Replacement("NR", stockTransferNoteNumber));
            }
            if (dt.Rows[0]["ABGESCHLOSSEN"].ParseBool())
            {
                throw new GarletixException("Der Umlagerungsschein <NR> ist bereits abgeschlossen!", 7791, new Replacement("NR", stockTransferNoteNumber));
            }
        }

        /// <summary>
        /// Books a quantity of an item from one stock location to another; a serial number moves
        /// along.
        /// </summary>
        internal static void BookTransfer(DBConnect dbConn, string itemNumber, decimal quantity, long sourceStockNumber, long sourceStockLocationNumber, long targetStockNumber, long targetStockLocationNumber, string serialNumber)
        {
            // The source is booked with the negated quantity before the target gets the same
            // quantity, so both sides of a move always carry equal amounts.
            ProductionManagement.BookStock(dbConn, null, itemNumber, sourceStockNumber, sourceStockLocationNumber, -quantity, null, null, false);
            ProductionManagement.BookStock(dbConn, null, itemNumber, targetStockNumber, targetStockLocationNumber, quantity, null, null, false);
            // A non-empty number moves the matching SERIENNUMMERN row of the item to the target
            // stock and location. A number with no such row changes nothing.
            if (!string.IsNullOrEmpty(serialNumber))
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nach_lager", GarletixDBType.Long, targetStockNumber);
                dbConn.AddParameter("nach_lagerort", GarletixDBType.Long, targetStockLocationNumber);
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, serialNumber);
                dbConn.ExecuteCommand("update seriennummern set lager = :nach_lager, lagerort = :nach_lagerort where artikelnummer = :artikelnummer and seriennummer = :seriennummer");
            }
        }
    }
}
