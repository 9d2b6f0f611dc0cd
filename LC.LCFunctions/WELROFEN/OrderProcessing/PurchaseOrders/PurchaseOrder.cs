/*
 * Reads and updates purchase orders in BESTELLUNGEN by their number. The class checks whether an
 * order exists, marks a list of orders as finished, and turns an open order's number into its INX,
 * refusing unknown or finished orders. Each query follows the same pattern on the shared
 * connection: CreateCommand, named parameters, execute, then ClearCommand. The INX returned by
 * GetOpenIndex is the key the order's positions are queried by.
 */
using System;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.DTO.Enums;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// A purchase order (table BESTELLUNGEN; ABGESCHLOSSEN 1: finished).
    /// </summary>
    public static class PurchaseOrder
    {
        /// <summary>
        /// Whether a purchase order of the number exists.
        /// </summary>
        public static bool Exists(DBConnect dbConn, long? purchaseOrderNumber, NumberSourceEnum numberSource)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = purchaseOrderNumber ?? throw new ArgumentNullException(nameof(purchaseOrderNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("bestellnummer", GarletixDBType.Long, purchaseOrderNumber.Value);
            return dbConn.Exists("SELECT 1 FROM bestellungen WHERE bestellnummer = :bestellnummer");
        }

        /// <summary>
        /// Finishes the purchase orders: nothing more is delivered on them. An unknown number is refused.
        /// </summary>
        public static FinishPurchaseOrdersResponse SetIsFinished(FinishPurchaseOrdersRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PurchaseOrderNumbers ?? throw new ArgumentNullException("request.PurchaseOrderNumbers");
            DBConnect dbConn = request.Context.DbConn;
            // Each number is updated on its own, with no transaction opened here. An unknown
            // number stops the loop, so the numbers before it stay finished unless the caller
            // rolls back.
            foreach (long number in request.PurchaseOrderNumbers)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("bestellnummer", GarletixDBType.Long, number);
                // The row count of the UPDATE tells whether the number exists. An order that is
                // already finished still counts 1, so finishing it twice is not refused.
                if (dbConn.ExecuteCommand("UPDATE bestellungen SET abgeschlossen = 1 WHERE bestellnummer = :bestellnummer") == 0)
                {
                    throw new GarletixException("Die Bestellung <NR> existiert nicht!", 7810, new Replacement("NR", number));
                }
                dbConn.ClearCommand();
            }
            return new FinishPurchaseOrdersResponse();
        }

        /// <summary>
        /// The index of the open (not finished) purchase order of the number.
        /// </summary>
        /// <exception cref="GarletixException">7810: no such purchase order; 7811: it is finished.</exception>
        internal static long GetOpenIndex(DBConnect dbConn, long purchaseOrderNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("bestellnummer", GarletixDBType.Long, purchaseOrderNumber);
            // nvl turns a null ABGESCHLOSSEN into 0, so an order that was never marked counts as
            // open.
            var table = dbConn.FillTable("SELECT inx, nvl(abgeschlossen, 0) AS abgeschlossen FROM bestellungen WHERE bestellnummer = :bestellnummer");
            dbConn.ClearCommand();
            if (table.Rows.Count == 0)
            {
                throw new GarletixException("Die Bestellung <NR> existiert nicht!", 7810, new Replacement("NR", purchaseOrderNumber));
            }
            // Only the first row is read. For example, ABGESCHLOSSEN 1 raises 7811, while 0 goes
            // on to return that row's INX.
            if (table.Rows[0]["ABGESCHLOSSEN"].ParseBool())
            {
                throw new GarletixException("Die Bestellung <NR> ist abgeschlossen!", 7811, new Replacement("NR", purchaseOrderNumber));
            }
            return table.Rows[0]["INX"].ParseLong();
        }
    }
}
