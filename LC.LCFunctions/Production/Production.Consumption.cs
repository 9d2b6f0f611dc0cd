/*
 * Assigns serial or lot numbers to the consumption lines of assembly orders and removes them
 * again. Both assign methods load the line through GetConsumptionPosition, check the number
 * against the item, and pass on to Assign. Assign checks the quantity against what is still open,
 * splits off an unassigned remainder line when the quantity is smaller, and then writes the number
 * onto the original line. Removing a number clears both columns directly by index, without loading
 * the line.
 */
using System;

using LC.Globals;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.AdditionalPrograms.Production;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Production
{
    /// <summary>
    /// Serial and lot numbers of the consumption lines of assembly orders (FAPOSITIONEN KB 2).
    /// </summary>
    public static partial class Production
    {
        /// <summary>
        /// Gives the consumption line the lot for the quantity (its whole open quantity when none
        /// is given). The item must have the lot. Of a larger open quantity the rest stays open on a
        /// new line without lot.
        /// </summary>
        public static void AssignLotNumberToConsumptionPosition(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long? assemblyOrderPositionInx, string lotNumber, decimal? quantity)
        {
            if (string.IsNullOrWhiteSpace(lotNumber))
                throw new ArgumentNullException(nameof(lotNumber));
            AssemblyOrderPosition position = GetConsumptionPosition(dbConn, assemblyOrderPositionInx);
            if (!LC.LCFunctions.StockManagement.LotManagement.CheckLotNumberExistsForItem(dbConn, position.ItemNumber, lotNumber, null, null, null, false))
                throw new GarletixException("Die Charge <LOT> existiert für den Artikel <XXX> nicht!", 9606, new Replacement("LOT", lotNumber), new Replacement("XXX", position.ItemNumber));
            // Without a quantity, the whole open quantity is taken: Quantity 10 with 4 posted
            // gives 6. When nothing is open this gives 0 or less, which Assign rejects with 9609.
            Assign(dbConn, position, null, lotNumber, quantity ?? (position.Quantity ?? 0) - (position.PostedQuantity ?? 0));
        }

        /// <summary>
        /// Gives the consumption line the serial number for one piece; the item must have that
        /// serial number available. Of a larger open quantity the rest stays open on a new line.
        /// </summary>
        public static void AssignSerialNumberToConsumptionPosition(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, long? assemblyOrderPositionInx, string serialNumber)
        {
            if (string.IsNullOrWhiteSpace(serialNumber))
                throw new ArgumentNullException(nameof(serialNumber));
            AssemblyOrderPosition position = GetConsumptionPosition(dbConn, assemblyOrderPositionInx);
            if (LC.LCFunctions.StockManagement.SerialNumber.GetAvailableSerialNumber(dbConn, systemSettings, position.ItemNumber, serialNumber, null, null) == null)
                throw new GarletixException("Die Seriennummer <SNR> ist für den Artikel <XXX> nicht verfügbar!", 9607, new Replacement("SNR", serialNumber), new Replacement("XXX", position.ItemNumber));
            // A serial number stands for exactly one piece, so the quantity is fixed at 1 and the
            // rest of the open quantity moves to a new line.
            Assign(dbConn, position, serialNumber, null, 1);
        }

        /// <summary>
        /// Takes the serial or lot number off the line; false when it had none.
        /// </summary>
        public static bool DeleteSerialLotNumberAssignmentFromConsumptionPosition(DBConnect dbConn, long? assemblyOrderPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = assemblyOrderPositionInx ?? throw new ArgumentNullException(nameof(assemblyOrderPositionInx));
            dbConn.CreateCommand();
            dbConn.AddParameter("faposinx", GarletixDBType.Long, assemblyOrderPositionInx.Value);
            // The condition on the two columns makes the count tell whether a number was set, so
            // an unknown index and a line without a number both give false. The line's quantities
            // stay as they are, and its kind is not checked.
            int count = dbConn.ExecuteCommand("UPDATE fapositionen SET seriennummer = NULL, chargennummer = NULL WHERE faposinx = :faposinx AND (seriennummer IS NOT NULL OR chargennummer IS NOT NULL)");
            dbConn.ClearCommand();
            return count > 0;
        }

        /// <summary>
        /// Accepts only consumption lines; a missing line and a line of another kind both end in
        /// 9608.
        /// </summary>
        private static AssemblyOrderPosition GetConsumptionPosition(DBConnect dbConn, long? assemblyOrderPositionInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            AssemblyOrderPosition position = AssemblyOrderPosition.Get(dbConn, assemblyOrderPositionInx);
            if (position == null || position.Kind != AssemblyOrderPosition.KindConsumption)
                throw new GarletixException("Die Verbrauchsposition <INX> existiert nicht!", 9608, new Replacement("INX", assemblyOrderPositionInx));
            return position;
        }

        private static void Assign(DBConnect dbConn, AssemblyOrderPosition position, string serialNumber, string lotNumber, decimal quantity)
        {
            decimal open = (position.Quantity ?? 0) - (position.PostedQuantity ?? 0);
            // The quantity must be more than 0 and at most the open quantity. For example,
            // Quantity 10 with 2 posted leaves 8 open, so 0 and 9 are refused and 8 is accepted.
            if (quantity <= 0 || quantity > open)
                throw new GarletixException("Die Menge <QTY> passt nicht zur offenen Menge <OPEN> der Position!", 9609, new Replacement("QTY", quantity), new Replacement("OPEN", open));
            // Only a partial quantity needs a remainder line; when the quantity equals the open
            // quantity, the whole line takes the number.
            if (quantity < open)
            {
                long inx = dbConn.NeuerIndex("faposinx");
                dbConn.CreateCommand();
                dbConn.AddParameter("neu", GarletixDBType.Long, inx);
                dbConn.AddParameter("rest", GarletixDBType.Number, open - quantity);
                dbConn.AddParameter("faposinx", GarletixDBType.Long, position.Inx.Value);
                // The copy takes the line's order, position, kind and item data but no serial or
                // lot number. It carries the remainder as its quantity and 0 as posted, so it
                // stays open for a later assignment.
                dbConn.ExecuteCommand("INSERT INTO fapositionen (faposinx, fainx, pos, kb, ag_inx, artikelnummer, bezeichnung, menge, gebucht, lager, lagerort, referenz, dispo_status, kostenstelle, zusatz) " +
                    "SELECT :neu, fainx, pos, kb, ag_inx, artikelnummer, bezeichnung, :rest, 0, lager, lagerort, referenz, dispo_status, kostenstelle, zusatz FROM fapositionen WHERE faposinx = :faposinx");
                dbConn.ClearCommand();
            }
            dbConn.CreateCommand();
            // The line's own quantity shrinks to what was posted plus the assigned part. With 10
            // ordered, 2 posted and 3 assigned it becomes 5, and the new line holds the other 5,
            // so the order's total stays 10.
            dbConn.AddParameter("menge", GarletixDBType.Number, (position.PostedQuantity ?? 0) + quantity);
            dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, serialNumber);
            dbConn.AddParameter("chargennummer", GarletixDBType.Varchar, lotNumber);
            dbConn.AddParameter("faposinx", GarletixDBType.Long, position.Inx.Value);
            dbConn.ExecuteCommand("UPDATE fapositionen SET menge = :menge, seriennummer = :seriennummer, chargennummer = :chargennummer WHERE faposinx = :faposinx");
            dbConn.ClearCommand();
        }
    }
}
