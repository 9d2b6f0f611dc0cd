using System;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.DTO.Enums;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// A purchase delivery note (goods received; table LS_WARENEINGANG, ABGESCHLOSSEN 1: finished).
    /// </summary>
    public static class PurchaseDeliveryNote
    {
        /// <summary>
        /// Whether a purchase delivery note of the number exists.
        /// </summary>
        public static bool Exists(DBConnect dbConn, long? purchaseDeliveryNoteNumber, NumberSourceEnum numberSource)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = purchaseDeliveryNoteNumber ?? throw new ArgumentNullException(nameof(purchaseDeliveryNoteNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, purchaseDeliveryNoteNumber.Value);
            return dbConn.Exists("SELECT 1 FROM ls_wareneingang WHERE nummer = :nummer");
        }

        /// <summary>
        /// The index of the open (not finished) purchase delivery note of the number.
        /// </summary>
        /// <exception cref="GarletixException">7814: no such note; 7815: it is finished.</exception>
        internal static long GetOpenIndex(DBConnect dbConn, long purchaseDeliveryNoteNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, purchaseDeliveryNoteNumber);
            var table = dbConn.FillTable("SELECT inx, nvl(abgeschlossen, 0) AS abgeschlossen FROM ls_wareneingang WHERE nummer = :nummer");
            dbConn.ClearCommand();
            if (table.Rows.Count == 0)
            {
                throw new GarletixException("Der Eingangslieferschein <NR> existiert nicht!", 7814, new Replacement("NR", purchaseDeliveryNoteNumber));
            }
            if (table.Rows[0]["ABGESCHLOSSEN"].ParseBool())
            {
                throw new GarletixException("Der Eingangslieferschein <NR> ist abgeschlossen!", 7815, new Replacement("NR", purchaseDeliveryNoteNumber));
            }
            return table.Rows[0]["INX"].ParseLong();
        }
    }
}
