using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseDeliveryNotes;
using WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders.PurchaseOrderObjects;
using WELROFEN.LCFunctions.SmartCenter.GoodsReceived;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.OrderProcessing.PurchaseOrders
{
    /// <summary>
    /// Purchase orders for the goods received of the mobile app (BESTELLUNGEN, BESTELLPOSITIONEN:
    /// STUECK ordered, GELIEFERT delivered so far).
    /// </summary>
    public static class PurchaseOrders
    {
        /// <summary>
        /// The numbers of the open purchase orders (of the supplier, when given).
        /// </summary>
        public static GetPurchaseOrdersResponse GetPurchaseOrders(GetPurchaseOrdersRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            string sql = "SELECT bestellnummer FROM bestellungen WHERE nvl(abgeschlossen, 0) = 0";
            if (request.SupplierNumber.HasValue)
            {
                sql += " AND lieferantennummer = :lieferantennummer";
                dbConn.AddParameter("lieferantennummer", GarletixDBType.Long, request.SupplierNumber.Value);
            }
            List<long> numbers = dbConn.FillListLong(sql + " ORDER BY bestellnummer");
            dbConn.ClearCommand();
            return new GetPurchaseOrdersResponse { PurchaseOrderNumbers = numbers };
        }

        /// <summary>
        /// What is still to be delivered of the open purchase order, one position per order
        /// position with an open quantity (STUECK - GELIEFERT), in its stock.
        /// </summary>
        public static GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse GetPurchaseDeliveryNotePositionsFromPurchaseOrder(GetPurchaseDeliveryNotePositionsFromPurchaseOrderRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PurchaseOrderNumber ?? throw new ArgumentNullException("request.PurchaseOrderNumber");
            return new GetPurchaseDeliveryNotePositionsFromPurchaseOrderResponse { Positions = GetOpenPositions(request.Context.DbConn, PurchaseOrder.GetOpenIndex(request.Context.DbConn, request.PurchaseOrderNumber.Value)) };
        }

        /// <summary>
        /// Creates the purchase delivery note of the given number for the open purchase order,
        /// with a position for each order position still open (nothing booked yet: the quantities
        /// are booked when the positions are updated). A number that exists already, or an order
        /// without open positions, is refused.
        /// </summary>
        public static CreatePurchaseDeliveryNoteFromPurchaseOrderResponse CreatePurchaseDeliveryNoteFromPurchaseOrder(CreatePurchaseDeliveryNoteFromPurchaseOrderRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.PurchaseOrderNumber ?? throw new ArgumentNullException("request.PurchaseOrderNumber");
            _ = request.PurchaseDeliveryNoteNumber ?? throw new ArgumentNullException("request.PurchaseDeliveryNoteNumber");
            DBConnect dbConn = request.Context.DbConn;

            long orderInx = PurchaseOrder.GetOpenIndex(dbConn, request.PurchaseOrderNumber.Value);
            if (PurchaseDeliveryNote.Exists(dbConn, request.PurchaseDeliveryNoteNumber, DTO.Enums.NumberSourceEnum.UseTableFiles))
            {
                throw new GarletixException("Der Eingangslieferschein <NR> existiert bereits!", 7812, new Replacement("NR", request.PurchaseDeliveryNoteNumber));
            }
            List<PurchaseDeliveryNoteItem> positions = GetOpenPositions(dbConn, orderInx);
            if (positions.Count == 0)
            {
                throw new GarletixException("Die Bestellung <NR> hat keine offenen Positionen!", 7813, new Replacement("NR", request.PurchaseOrderNumber));
            }

            dbConn.BeginTransaction();
            try
            {
                long weInx = dbConn.NeuerIndex("ls_wareneingang");
                dbConn.CreateCommand();
                dbConn.AddParameter("inx", GarletixDBType.Long, weInx);
                dbConn.AddParameter("nummer", GarletixDBType.Long, request.PurchaseDeliveryNoteNumber.Value);
                dbConn.AddParameter("bestellinx", GarletixDBType.Long, orderInx);
                dbConn.AddParameter("username", GarletixDBType.Varchar, dbConn.DbUser);
                dbConn.ExecuteCommand("INSERT INTO ls_wareneingang (inx, nummer, lieferantennummer, bestellinx, datum, username, abgeschlossen) SELECT :inx, :nummer, lieferantennummer, inx, sysdate, :username, 0 FROM bestellungen WHERE inx = :bestellinx");
                dbConn.ClearCommand();
                foreach (PurchaseDeliveryNoteItem position in positions)
                {
                    PurchaseDeliveryNotePosition.Insert(dbConn, weInx, position);
                }
                dbConn.Commit();
            }
            catch
            {
                dbConn.Rollback();
                throw;
            }
            return new CreatePurchaseDeliveryNoteFromPurchaseOrderResponse();
        }

        /// <summary>The open positions of the purchase order of the index, as positions of a purchase delivery note.</summary>
        private static List<PurchaseDeliveryNoteItem> GetOpenPositions(DBConnect dbConn, long orderInx)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("bestellinx", GarletixDBType.Long, orderInx);
            DataTable table = dbConn.FillTable("SELECT inx, artikelnummer, bezeichnung, nvl(stueck, 0) - nvl(geliefert, 0) AS offen, mengeneinheit, lager FROM bestellpositionen WHERE bestellinx = :bestellinx AND nvl(stueck, 0) > nvl(geliefert, 0) ORDER BY inx");
            dbConn.ClearCommand();
            return table.Rows.Cast<DataRow>().Select(row => new PurchaseDeliveryNoteItem
            {
                Beposinx = row["INX"].ParseLongN(),
                ItemNumber = row["ARTIKELNUMMER"].ParseStringN(),
                Description = row["BEZEICHNUNG"].ParseStringN(),
                Quantity = row["OFFEN"].ParseDecimalN(),
                QuantityUnit = row["MENGENEINHEIT"].ParseStringN(),
                StockNumber = row["LAGER"].ParseLongN()
            }).ToList();
        }
    }
}
