/*
 * Stores positions of purchase delivery notes and books them. A new position is added inside its
 * own transaction, while an update runs in the caller's transaction.
 * UpdatePurchaseDeliveryNoteItem checks that the note is open, resolves the stock location, and
 * inserts the row first when it is new. It then reverses the quantity booked before, books the new
 * quantity, corrects the purchase order position's delivered quantity, and finally books serial
 * numbers or lots. The GEBUCHT column holds what is currently booked, and the next update reverses
 * that amount.
 */
using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.AdditionalPrograms.Production;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;
using StockLocation = LC.LCFunctions.StockManagement.StockLocation;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// The positions of purchase delivery notes (LS_WEPOSITIONEN) and their booking into stock
    /// (LAGERBESTAND; serial numbers into SERIENNUMMERN, lots into CHARGEN) and onto the purchase
    /// order position (BESTELLPOSITIONEN.GELIEFERT).
    /// </summary>
    public static class PurchaseDeliveryNotePosition
    {
        /// <summary>
        /// Adds the item as a new position to the open purchase delivery note and books it.
        /// </summary>
        public static AddNewPurchaseDeliveryNoteItemResponse AddNewPurchaseDeliveryNoteItem(AddNewPurchaseDeliveryNoteItemRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PurchaseDeliveryNoteNumber ?? throw new ArgumentNullException("request.PurchaseDeliveryNoteNumber");
            _ = request.Item ?? throw new ArgumentNullException("request.Item");
            // Clearing Weposinx forces an insert in the update below, even when the caller sent an
            // index.
            request.Item.Weposinx = null;
            DBConnect dbConn = request.Context.DbConn;
            // The whole add runs in one transaction. Commit is reached only when every step
            // succeeded.
            dbConn.BeginTransaction();
            UpdatePurchaseDeliveryNoteItem(dbConn, request.Context.SystemSettings, request.PurchaseDeliveryNoteNumber.Value, request.Item);
            dbConn.Commit();
            // UpdatePurchaseDeliveryNoteItem wrote the new index back into the item, and it is
            // returned from there.
            return new AddNewPurchaseDeliveryNoteItemResponse { Weposinx = request.Item.Weposinx };
        }

        /// <summary>
        /// Stores the position of the open purchase delivery note (a new one when item.Weposinx is
        /// null; its index is set then) and books it: the quantity booked before is taken off its
        /// stock location and the new quantity put onto the item's, the purchase order position's
        /// delivered quantity changes by the difference. Runs in the caller's transaction.
        /// </summary>
        public static void UpdatePurchaseDeliveryNoteItem(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long purchaseDeliveryNoteNumber, PurchaseDeliveryNoteItem item)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = item ?? throw new ArgumentNullException(nameof(item));
            if (string.IsNullOrWhiteSpace(item.ItemNumber))
            {
                throw new ArgumentNullException("item.ItemNumber");
            }
            // A missing quantity counts as 0: the position is stored and 0 is booked. Only a
            // negative quantity is refused, with 7816.
            decimal quantity = item.Quantity.GetValueOrDefault();
            if (quantity < 0)
            {
                throw new GarletixException("Die Menge von Artikel <ITEM> darf nicht negativ sein!", 7816, new Replacement("ITEM", item.ItemNumber));
            }
            // GetOpenIndex throws 7814 or 7815 before anything is written, so nothing is inserted
            // or booked on a missing or finished note.
            long weInx = PurchaseDeliveryNote.GetOpenIndex(dbConn, purchaseDeliveryNoteNumber);
            long? stockNumber = item.StockNumber;
            // stockNumber is passed by ref and may be filled in by the call. The value after the
            // call is the one used for booking and stored on the position, together with the
            // resolved location name.
            long stockLocation = StockLocation.GetStockLocationNumber(dbConn, ref stockNumber, item.StockLocationName, true, out string stockLocationName).Value;

            if (!item.Weposinx.HasValue)
            {
                // The insert writes GEBUCHT 0, so the read below finds nothing to reverse for a
                // new position.
                item.Weposinx = Insert(dbConn, weInx, item);
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("weposinx", GarletixDBType.Long, item.Weposinx.Value);
            dbConn.AddParameter("weindex", GarletixDBType.Long, weInx);
            // The stored location name is matched case-insensitively to turn it back into the
            // location number needed for the reversal. The WEINDEX filter makes sure the position
            // belongs to this note.
            DataTable before = dbConn.FillTable("SELECT p.artikelnummer, p.beposinx, nvl(p.gebucht, 0) AS gebucht, p.lager, o.lagerort FROM ls_wepositionen p LEFT JOIN lagerorte o ON o.lager = p.lager AND upper(o.lagerortname) = upper(p.lagerortname) WHERE p.weposinx = :weposinx AND p.weindex = :weindex");
            dbConn.ClearCommand();
            if (before.Rows.Count == 0)
            {
                throw new GarletixException("Die Position <POS> gehört nicht zum Eingangslieferschein <NR>!", 7817, new Replacement("POS", item.Weposinx), new Replacement("NR", purchaseDeliveryNoteNumber));
            }
            DataRow old = before.Rows[0];
            decimal booked = old["GEBUCHT"].ParseDecimalNvl();
            if (booked != 0)
            {
                // For example, a position booked with 5 at location A and now saved with 8 at
                // location B books -5 at A here and +8 at B below.
                ProductionManagement.BookStock(dbConn, systemSettings, old["ARTIKELNUMMER"].ToString(), old["LAGER"].ParseLong(), old["LAGERORT"].ParseLong(), -booked, null, null, false);
            }
            ProductionManagement.BookStock(dbConn, systemSettings, item.ItemNumber, stockNumber.Value, stockLocation, quantity, null, null, false);

            // The item's purchase order position takes precedence over the stored one. When
            // neither is set, no purchase order position is changed.
            long? beposinx = item.Beposinx ?? old["BEPOSINX"].ParseLongN();
            if (beposinx.HasValue)
            {
                dbConn.CreateCommand();
                // Only the difference moves GELIEFERT: 8 - 5 = 3 in the example, or the full
                // quantity for a new position where booked is 0.
                dbConn.AddParameter("differenz", GarletixDBType.Number, quantity - booked);
                dbConn.AddParameter("inx", GarletixDBType.Long, beposinx.Value);
                dbConn.ExecuteCommand("UPDATE bestellpositionen SET geliefert = nvl(geliefert, 0) + :differenz WHERE inx = :inx");
                dbConn.ClearCommand();
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
            dbConn.AddParameter("beposinx", GarletixDBType.Long, beposinx);
            dbConn.AddParameter("stueck", GarletixDBType.Number, quantity);
            dbConn.AddParameter("mengeneinheit", GarletixDBType.Varchar, item.QuantityUnit);
            dbConn.AddParameter("sonder_ek", GarletixDBType.Number, item.SpecialPurchasePrice);
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber.Value);
            dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, stockLocationName);
            dbConn.AddParameter("weposinx", GarletixDBType.Long, item.Weposinx.Value);
            // GEBUCHT is set to the quantity just booked, so the next update reverses exactly this
            // amount. A null unit keeps the stored unit, and the description is written only at
            // insert.
            dbConn.ExecuteCommand("UPDATE ls_wepositionen SET artikelnummer = :artikelnummer, beposinx = :beposinx, stueck = :stueck, mengeneinheit = nvl(:mengeneinheit, mengeneinheit), sonder_ek = :sonder_ek, lager = :lager, lagerortname = :lagerortname, gebucht = :stueck WHERE weposinx = :weposinx");
            dbConn.ClearCommand();

            // Serial numbers and lots are booked at the new location. A null list books none.
            if (item.SerialLotQuantities != null)
            {
                foreach (SerialLotQuantity serialLot in item.SerialLotQuantities)
                {
                    BookSerialLot(dbConn, item.ItemNumber, stockNumber.Value, stockLocation, serialLot);
                }
            }
        }

        /// <summary>Writes a new, unbooked position of the purchase delivery note; returns its index.</summary>
        internal static long Insert(DBConnect dbConn, long weInx, PurchaseDeliveryNoteItem item)
        {
            // NeuerIndex supplies the position's key, which the statement below writes.
            long weposinx = dbConn.NeuerIndex("ls_wepositionen");
            dbConn.CreateCommand();
            dbConn.AddParameter("weposinx", GarletixDBType.Long, weposinx);
            dbConn.AddParameter("weindex", GarletixDBType.Long, weInx);
            dbConn.AddParameter("beposinx", GarletixDBType.Long, item.Beposinx);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.ItemNumber);
            dbConn.AddParameter("bezeichnung", GarletixDBType.Varchar, item.Description);
            dbConn.AddParameter("stueck", GarletixDBType.Number, item.Quantity);
            dbConn.AddParameter("mengeneinheit", GarletixDBType.Varchar, item.QuantityUnit);
            dbConn.AddParameter("lager", GarletixDBType.Long, item.StockNumber);
            dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, item.StockLocationName);
            // A missing description falls back to the item master's BEZEICHNUNG1. TFG and GEBUCHT
            // start at 0, so the position counts as unbooked until UpdatePurchaseDeliveryNoteItem
            // books it.
            dbConn.ExecuteCommand("INSERT INTO ls_wepositionen (weposinx, weindex, beposinx, artikelnummer, bezeichnung, stueck, mengeneinheit, lager, lagerortname, tfg, gebucht) " +
                "VALUES (:weposinx, :weindex, :beposinx, :artikelnummer, nvl(:bezeichnung, (SELECT max(bezeichnung1) FROM artikelstamm WHERE artikelnummer = :artikelnummer)), :stueck, :mengeneinheit, :lager, :lagerortname, 0, 0)");
            dbConn.ClearCommand();
            return weposinx;
        }

        /// <summary>
        /// A serial number (item booked with serial numbers) is put onto the stock location as
        /// available; a lot gets the received quantity at the stock location, with its dates.
        /// </summary>
        private static void BookSerialLot(DBConnect dbConn, string itemNumber, long stockNumber, long stockLocation, SerialLotQuantity serialLot)
        {
            // The bSA value of the item's master record chooses between the serial-number branch
            // and the lot branch.
            bool isSerial = MasterDataFunctions.Items.Select(dbConn, itemNumber, null).bSA;

            // ExecuteCommand drops the parameters after each statement: each statement gets its own.
            void AddKeys()
            {
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                dbConn.AddParameter("nummer", GarletixDBType.Varchar, serialLot.SerialLotNumber);
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
                dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocation);
            }
            // The parameters for the first statement are added here. The local function is called
            // again before each following statement.
            AddKeys();
            if (isSerial)
            {
                // The serial number is deleted by item and number alone, whatever its location,
                // and then re-inserted as available at the new location. The quantity is not used
                // for serial numbers.
                dbConn.ExecuteCommand("DELETE FROM seriennummern WHERE artikelnummer = :artikelnummer AND seriennummer = :nummer");
                AddKeys();
                dbConn.ExecuteCommand("INSERT INTO seriennummern (artikelnummer, seriennummer, lager, lagerort, verfuegbar) VALUES (:artikelnummer, :nummer, :lager, :lagerort, 1)");
            }
            else
            {
                // The lot row is deleted only at this stock and location, so the same lot
                // elsewhere stays as it is. The re-insert sets MENGE to the received quantity
                // rather than adding to it: a lot holding 10 that receives 4 ends up with 4.
                dbConn.ExecuteCommand("DELETE FROM chargen WHERE artikelnummer = :artikelnummer AND chargennummer = :nummer AND lager = :lager AND lagerort = :lagerort");
                AddKeys();
                dbConn.AddParameter("menge", GarletixDBType.Number, serialLot.Quantity);
                dbConn.AddParameter("verfallsdatum", GarletixDBType.Date, serialLot.ExpirationDate);
                dbConn.AddParameter("herstelldatum", GarletixDBType.Date, serialLot.ManufacturingDate);
                dbConn.ExecuteCommand("INSERT INTO chargen (artikelnummer, chargennummer, lager, lagerort, menge, verfallsdatum, herstelldatum) VALUES (:artikelnummer, :nummer, :lager, :lagerort, :menge, :verfallsdatum, :herstelldatum)");
            }
            dbConn.ClearCommand();
        }
    }
}
