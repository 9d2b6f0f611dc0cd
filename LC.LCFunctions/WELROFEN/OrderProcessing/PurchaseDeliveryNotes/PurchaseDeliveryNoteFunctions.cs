/*
 * Looks up the purchase order number and supplier number of a goods-received note for the mobile
 * app. It reads LS_WARENEINGANG joined to BESTELLUNGEN through the shared DBConnect of the request
 * context.
 */
using System;
using System.Data;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes.PurchaseDeliveryNoteObjects;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Functions on purchase delivery notes (goods received) for the mobile app.
    /// </summary>
    public static class PurchaseDeliveryNoteFunctions
    {
        /// <summary>
        /// The purchase order (BESTELLUNGEN.BESTELLNUMMER) and supplier of the purchase delivery note.
        /// </summary>
        /// <exception cref="GarletixException">7814: no such purchase delivery note.</exception>
        public static GetGoodsReceivedNoteResponse GetGoodsReceivedNote(GetGoodsReceivedNoteRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PurchaseDeliveryNoteNumber ?? throw new ArgumentNullException("request.PurchaseDeliveryNoteNumber");
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, request.PurchaseDeliveryNoteNumber.Value);
            // The LEFT JOIN still returns a row for a note without a purchase order, and
            // PurchaseOrderNumber is then null.
            DataTable table = dbConn.FillTable("SELECT b.bestellnummer, w.lieferantennummer FROM ls_wareneingang w LEFT JOIN bestellungen b ON b.inx = w.bestellinx WHERE w.nummer = :nummer");
            dbConn.ClearCommand();
            // Only a missing note is refused. Unlike PurchaseDeliveryNote.GetOpenIndex, this does
            // not check whether the note is finished, so finished notes are still answered.
            if (table.Rows.Count == 0)
            {
                throw new GarletixException("Der Eingangslieferschein <NR> existiert nicht!", 7814, new Replacement("NR", request.PurchaseDeliveryNoteNumber));
            }
            return new GetGoodsReceivedNoteResponse
            {
                PurchaseOrderNumber = table.Rows[0]["BESTELLNUMMER"].ParseLongN(),
                SupplierNumber = table.Rows[0]["LIEFERANTENNUMMER"].ParseLongN()
            };
        }
    }
}
