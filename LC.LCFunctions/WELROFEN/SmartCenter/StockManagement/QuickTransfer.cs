/*
 * Creates or extends a stock transfer note and its positions, and can book each position's
 * quantity at once. TransferItems first checks every item and resolves its source and target stock
 * locations. With checkItemStockLevel it then checks the stock levels. Only after these checks
 * does it write the note header (when no note number is given), the positions, and the bookings
 * through QuickTransferFunctions.BookTransfer. Every write goes through the single dbConn command
 * buffer, so each statement is built with CreateCommand, AddParameter and ExecuteCommand in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LC.Globals;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.LCFunctions.StockManagement;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter.StockManagement
{
    /// <summary>
    /// Quick stock transfer from the mobile app: positions onto a stock transfer note, booked at
    /// once.
    /// </summary>
    public static class QuickTransfer
    {
        /// <summary>
        /// Writes the items onto the open stock transfer note stockTransferNoteNumber (a new note
        /// when null) and books them from their source to their target stock location, unless
        /// withoutStockPosting. With checkItemStockLevel, an item whose source holds less than the
        /// quantity moved from it is refused before anything is written. An item with serial or
        /// lot numbers gives one position per number. Returns the number of the note. Runs in the
        /// caller's transaction.
        /// </summary>
        public static long? TransferItems(DBConnect dbConn, SystemSettings systemSettings, LanguageDictionary dict, long? stockTransferNoteNumber, long? orderInx, long? deliveryProposalNumber, List<QuickTransferItem> items, string bookingInfo, QuickTransferPositionType transferType, bool useSmartCenterConsignmentBooking, bool checkItemStockLevel, bool checkForConsignmentNotes, long? parentPackingEmptiesInx, bool withoutStockPosting)
        {
            // dbConn must not be null, and items must hold at least one entry; an empty list is
            // refused like a null one.
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (items == null || items.Count == 0)
            {
                throw new ArgumentNullException(nameof(items));
            }

            // Resolve every location first, so a wrong one stops the call before anything is written.
            var resolved = new List<Tuple<QuickTransferItem, long, long, long, long>>();
            foreach (var item in items)
            {
                // An item without an item number stops the call before any location lookup runs.
                if (string.IsNullOrWhiteSpace(item.ItemNumber))
                {
                    throw new ArgumentNullException("item.ItemNumber");
                }
                // GetValueOrDefault turns a null quantity into 0, so null, zero and negative
                // quantities are all refused here. This check is what lets the later
                // item.Quantity.Value never throw.
                if (item.Quantity.GetValueOrDefault() <= 0)
                {
                    throw new GarletixException("Die Menge von Artikel <ITEM> muss größer als 0 sein!", 7792, new Replacement("ITEM", item.ItemNumber));
                }
                // The stock number goes in by ref, so the lookup can fill or change it. Value
                // throws when no location number comes back.
                long? sourceStock = item.SourceStockNumber;
                long sourceLocation = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref sourceStock, item.SourceStockLocationName, true, out string sourceName).Value;
                long? targetStock = item.TargetStockNumber;
                long targetLocation = LC.LCFunctions.StockManagement.StockLocation.GetStockLocationNumber(dbConn, ref targetStock, item.TargetStockLocationName, true, out string targetName).Value;
                // The resolved stock numbers and location names are written back onto the caller's
                // item objects. The positions below store these resolved names, not the names as
                // they were passed in.
                item.SourceStockNumber = sourceStock;
                item.SourceStockLocationName = sourceName;
                item.TargetStockNumber = targetStock;
                item.TargetStockLocationName = targetName;
                resolved.Add(Tuple.Create(item, sourceStock.Value, sourceLocation, targetStock.Value, targetLocation));
            }

            if (checkItemStockLevel)
            {
                // Quantities are summed per item, source stock and source location, so several
                // items drawing on the same place are checked together. Example: item A twice from
                // stock 1, location 5, with 3 and 4, gives 7; a stock level of 6 refuses the call,
                // although each item alone would fit.
                foreach (var group in resolved.GroupBy(x => new { x.Item1.ItemNumber, Stock = x.Item2, Location = x.Item3 }))
                {
                    decimal quantity = group.Sum(x => x.Item1.Quantity.GetValueOrDefault());
                    decimal stock = LC.LCFunctions.StockManagement.StockLevel.GetStockLevel(dbConn, group.Key.ItemNumber, group.Key.Stock, group.Key.Location);
                    if (stock < quantity)
                    {
                        // The location name comes from the group's first item; all items in a
                        // group share the same resolved location.
                        throw new GarletixException("Der Bestand von Artikel <ITEM> am Lagerort <LOCATION> im Lager <STOCK> (<STOCKLEVEL>) reicht für die Umlagerung von <QUANTITY> nicht aus!", 7789,
                            new Replacement("ITEM", group.Key.ItemNumber), new Replacement("LOCATION", group.First().Item1.SourceStockLocationName), new Replacement("STOCK", group.Key.Stock),
                            new Replacement("STOCKLEVEL", stock), new Replacement("QUANTITY", quantity));
                    }
                }
            }

            long noteNumber;
            // CheckOpen throws when the given note does not exist or is already closed, so
            // positions are only ever added to open notes.
            if (stockTransferNoteNumber.HasValue)
            {
                QuickTransferFunctions.CheckOpen(dbConn, stockTransferNoteNumber.Value);
                noteNumber = stockTransferNoteNumber.Value;
            }
            else
            {
                // A new note takes its number from NeuerIndex("umlagerungsnr"). It is written with
                // abgeschlossen = 0, so it counts as open and later calls can add to it.
                noteNumber = dbConn.NeuerIndex("umlagerungsnr");
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Long, noteNumber);
                dbConn.AddParameter("datum", GarletixDBType.Date, DateTime.Now);
                dbConn.AddParameter("buchungsinfo", GarletixDBType.Varchar, bookingInfo);
                dbConn.AddParameter("auftragsinx", GarletixDBType.Long, orderInx);
                dbConn.AddParameter("lvnummer", GarletixDBType.Long, deliveryProposalNumber);
                dbConn.AddParameter("leergut_inx", GarletixDBType.Long, parentPackingEmptiesInx);
                dbConn.AddParameter("username", GarletixDBType.Varchar, dbConn.DbUser);
                dbConn.ExecuteCommand("insert into umlagerungen (nummer, datum, buchungsinfo, auftragsinx, lvnummer, leergut_inx, username, abgeschlossen) values (:nummer, :datum, :buchungsinfo, :auftragsinx, :lvnummer, :leergut_inx, :username, 0)");
            }

            foreach (var entry in resolved)
            {
                var item = entry.Item1;
                // An item with serial or lot entries gets one position per entry, each with that
                // entry's quantity. Otherwise it gets a single position with the whole quantity
                // and no serial or lot number. Example: quantity 5 with lot entries of 2 and 3
                // gives two positions.
                var parts = item.SerialLotQuantities != null && item.SerialLotQuantities.Count > 0
                    ? item.SerialLotQuantities
                    : new List<SerialLotQuantity> { new SerialLotQuantity { Quantity = item.Quantity.Value } };
                foreach (var part in parts)
                {
                    dbConn.CreateCommand();
                    // Each position gets its own index from NeuerIndex("inx"); this index is what
                    // DeleteStockTransferPositions takes positions off by.
                    dbConn.AddParameter("inx", GarletixDBType.Long, dbConn.NeuerIndex("inx"));
                    dbConn.AddParameter("nummer", GarletixDBType.Long, noteNumber);
                    dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
                    dbConn.AddParameter("menge", GarletixDBType.Number, part.Quantity);
                    dbConn.AddParameter("von_lager", GarletixDBType.Long, entry.Item2);
                    dbConn.AddParameter("von_lagerort", GarletixDBType.Long, entry.Item3);
                    dbConn.AddParameter("von_lagerortname", GarletixDBType.Varchar, item.SourceStockLocationName);
                    dbConn.AddParameter("nach_lager", GarletixDBType.Long, entry.Item4);
                    dbConn.AddParameter("nach_lagerort", GarletixDBType.Long, entry.Item5);
                    dbConn.AddParameter("nach_lagerortname", GarletixDBType.Varchar, item.TargetStockLocationName);
                    dbConn.AddParameter("seriechargennr", GarletixDBType.Varchar, part.SerialLotNumber);
                    // The direction is stored as the enum member's name in upper case.
                    dbConn.AddParameter("richtung", GarletixDBType.Varchar, transferType.ToString().ToUpperInvariant());
                    // gebucht records whether this position was booked.
                    // DeleteStockTransferPositions books a position back only when this flag is
                    // set.
                    dbConn.AddParameter("gebucht", GarletixDBType.Bool, withoutStockPosting ? 0 : 1);
                    dbConn.ExecuteCommand("insert into umlagerungspos (inx, nummer, artikelnummer, menge, von_lager, von_lagerort, von_lagerortname, nach_lager, nach_lagerort, nach_lagerortname, seriechargennr, richtung, gebucht) values (:inx, :nummer, :artikelnummer, :menge, :von_lager, :von_lagerort, :von_lagerortname, :nach_lager, :nach_lagerort, :nach_lagerortname, :seriechargennr, :richtung, :gebucht)");
                    if (!withoutStockPosting)
                    {
                        // Booking follows the insert of each position. The serial or lot number is
                        // passed along, so BookTransfer can move a matching serial number to the
                        // target location.
                        QuickTransferFunctions.BookTransfer(dbConn, item.ItemNumber, part.Quantity, entry.Item2, entry.Item3, entry.Item4, entry.Item5, part.SerialLotNumber);
                    }
                }
            }
            // The return type allows null, but this path always returns a number: the given note's
            // or the new one.
            return noteNumber;
        }
    }
}
