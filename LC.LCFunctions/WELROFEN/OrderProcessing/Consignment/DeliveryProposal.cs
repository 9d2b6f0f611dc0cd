/*
 * Handles picking for delivery proposals in the mobile app. The data-contract requests and
 * responses carry proposal numbers, item numbers and quantities into static functions, which read
 * and write KOMMISSIONEN and KOMMPOSITIONEN through the request context's DBConnect. Every
 * database step on that shared connection runs in one order: CreateCommand, AddParameter for each
 * bound value, a single execute or fill, then ClearCommand. Functions that take a proposal number
 * call CheckOpen first, so a missing or finished proposal is refused before any position is read
 * or written. The quantity functions then load positions through GetPositions, and the position
 * order it returns decides how a picked quantity is spread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;

using LC.Globals;
using LC.LCFunctions;
using LC.LCFunctions.Common;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.OrderProcessing.Consignment.DeliveryProposalObjects;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.OrderProcessing.Consignment.DeliveryProposalObjects
{
    /// <summary>
    /// Only members marked DataMember are serialized. Their nullable types let a caller leave a
    /// value out, and each function decides whether a missing value is refused or means "all".
    /// </summary>
    [DataContract] public class GetNextDeliveryProposalRequest : FunctionRequest { [DataMember] public long? StockNumber { get; set; } }
    [DataContract] public class GetNextDeliveryProposalResponse : FunctionResponse { [DataMember] public long? DeliveryProposalNumber { get; set; } }
    [DataContract] public class GetDeliveryProposalRequest : FunctionRequest { [DataMember] public long? DeliveryProposalNumber { get; set; } }
    [DataContract] public class GetDeliveryProposalResponse : FunctionResponse { [DataMember] public long? DeliveryProposalNumber { get; set; } }
    [DataContract] public class GetOpenDeliveryProposalItemQuantityRequest : FunctionRequest { [DataMember] public long? DeliveryProposalNumber { get; set; } [DataMember] public string ItemNumber { get; set; } }
    [DataContract] public class GetOpenDeliveryProposalItemQuantityResponse : FunctionResponse { [DataMember] public decimal? OpenQuantity { get; set; } }
    [DataContract] public class AddDeliveryProposalPickedItemRequest : FunctionRequest { [DataMember] public long? DeliveryProposalNumber { get; set; } [DataMember] public string ItemNumber { get; set; } [DataMember] public decimal? Quantity { get; set; } }
    [DataContract] public class AddDeliveryProposalPickedItemResponse : FunctionResponse { }
    [DataContract] public class GetOrderInfoRequest : FunctionRequest { [DataMember] public long? OrderNumber { get; set; } }
    [DataContract] public class GetOrderInfoResponse : FunctionResponse { [DataMember] public string Info { get; set; } }
    [DataContract] public class GetConsignmentInfoBySqlRequest : FunctionRequest { [DataMember] public string Sql { get; set; } }
    [DataContract] public class GetConsignmentInfoBySqlResponse : FunctionResponse { [DataMember] public string Info { get; set; } }
}

namespace WELROFEN.LCFunctions.OrderProcessing.Consignment
{
    /// <summary>
    /// Delivery proposals: the consignment notes made from orders (table KOMMISSIONEN, KOMMNR =
    /// the proposal's number; ERLEDIGT 1 once its delivery note is made) and their positions
    /// (KOMMPOSITIONEN: MENGE to pick, GEPICKT picked so far, LAGER).
    /// </summary>
    public static class DeliveryProposal
    {
        /// <summary>Whether the delivery proposal exists.</summary>
        public static bool Exists(DBConnect dbConn, long deliveryProposalNumber)
        {
            // Among the DeliveryProposal helpers, only this one checks the connection. count(*)
            // always yields one row, so an unknown number gives 0 here, not an empty result.
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Long, deliveryProposalNumber);
            bool result = dbConn.ExecuteScalar("SELECT count(*) FROM kommissionen WHERE kommnr = :kommnr").ParseLong() > 0;
            dbConn.ClearCommand();
            return result;
        }

        /// <summary>Refuses (GarletixException 9535) a delivery proposal that does not exist or whose delivery note is made.</summary>
        internal static void CheckOpen(DBConnect dbConn, long? deliveryProposalNumber)
        {
            // The null check runs before any command is opened. Callers can therefore pass the
            // nullable request value straight in and use its .Value safely once this method
            // returns.
            _ = deliveryProposalNumber ?? throw new ArgumentNullException(nameof(deliveryProposalNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Long, deliveryProposalNumber.Value);
            // nvl turns a missing ERLEDIGT into 0, so a proposal without the flag counts as open.
            DataTable dt = dbConn.FillTable("SELECT nvl(erledigt, 0) AS erledigt FROM kommissionen WHERE kommnr = :kommnr");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
                throw new GarletixException("Der Lieferscheinvorschlag <NUMBER> existiert nicht!", 9535, new Replacement("NUMBER", deliveryProposalNumber));
            // A set ERLEDIGT is refused with 9536, not 9535. Only a missing proposal gets 9535.
            if (dt.Rows[0]["ERLEDIGT"].ParseBool())
                throw new GarletixException("Der Lieferscheinvorschlag <NUMBER> ist bereits erledigt!", 9536, new Replacement("NUMBER", deliveryProposalNumber));
        }

        /// <summary>The positions of the proposal (only of the item when given) with what is still to pick.</summary>
        internal static DataTable GetPositions(DBConnect dbConn, long deliveryProposalNumber, string itemNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("kommnr", GarletixDBType.Long, deliveryProposalNumber);
            // nvl on MENGE and GEPICKT lets callers subtract the two columns without null checks.
            string sql = "SELECT kommnr, aposinx, artikelnummer, nvl(menge, 0) AS menge, nvl(gepickt, 0) AS gepickt, lager FROM kommpositionen WHERE kommnr = :kommnr";
            // A null item number leaves the filter off, and every position of the proposal is
            // returned.
            if (itemNumber != null)
            {
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                sql += " AND artikelnummer = :artikelnummer";
            }
            // The ORDER BY matters: AddDeliveryProposalPickedItem fills positions in exactly this
            // order, lowest APOSINX first.
            DataTable dt = dbConn.FillTable(sql + " ORDER BY aposinx");
            dbConn.ClearCommand();
            return dt;
        }
    }

    /// <summary>The picking functions of delivery proposals, run by the mobile app's ExecuteFunction.</summary>
    public static class DeliveryProposalFunctions
    {
        /// <summary>The open delivery proposal with the lowest number that has something left to pick (in the stock when given).</summary>
        public static GetNextDeliveryProposalResponse GetNextDeliveryProposal(GetNextDeliveryProposalRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            string stockCondition = string.Empty;
            // The stock parameter is bound only when its condition is added to the SQL, so the
            // command carries exactly the parameters the statement names.
            if (request.StockNumber.HasValue)
            {
                dbConn.AddParameter("lager", GarletixDBType.Long, request.StockNumber.Value);
                stockCondition = " AND p.lager = :lager";
            }
            // The stock condition sits inside the EXISTS, so a proposal qualifies only when a
            // position in that stock still has MENGE above GEPICKT. For example, with proposal 12
            // open but fully picked and proposal 15 having a position of MENGE 3 and GEPICKT 1,
            // the result is 15. min over no rows is NULL, which gives a null number.
            long? number = dbConn.ExecuteScalar("SELECT min(k.kommnr) FROM kommissionen k WHERE nvl(k.erledigt, 0) = 0 AND EXISTS (SELECT 1 FROM kommpositionen p WHERE p.kommnr = k.kommnr AND nvl(p.menge, 0) > nvl(p.gepickt, 0)" + stockCondition + ")").ParseLongN();
            dbConn.ClearCommand();
            var response = new GetNextDeliveryProposalResponse { DeliveryProposalNumber = number };
            // No open proposal is not an error: the response still comes back, with a null number
            // and an information message.
            if (!number.HasValue)
                response.AddInformation("Kein offener Lieferscheinvorschlag vorhanden.");
            return response;
        }

        /// <summary>The delivery proposal of the number when it is open; GarletixException otherwise.</summary>
        public static GetDeliveryProposalResponse GetDeliveryProposal(GetDeliveryProposalRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // Once CheckOpen passes, the requested number is returned unchanged. Nothing else is
            // read from the table.
            DeliveryProposal.CheckOpen(request.Context.DbConn, request.DeliveryProposalNumber);
            return new GetDeliveryProposalResponse { DeliveryProposalNumber = request.DeliveryProposalNumber };
        }

        /// <summary>How much of the item is still to pick on the delivery proposal.</summary>
        public static GetOpenDeliveryProposalItemQuantityResponse GetOpenDeliveryProposalItemQuantity(GetOpenDeliveryProposalItemQuantityRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The item number is required here because GetPositions would return every item's
            // positions for a null item.
            _ = request.ItemNumber ?? throw new ArgumentNullException("request.ItemNumber");
            DBConnect dbConn = request.Context.DbConn;
            DeliveryProposal.CheckOpen(dbConn, request.DeliveryProposalNumber);
            // .Value cannot fail at this point, since CheckOpen already threw on a null number.
            DataTable dt = DeliveryProposal.GetPositions(dbConn, request.DeliveryProposalNumber.Value, request.ItemNumber);
            // Each position's open quantity is floored at zero, so over-picking never cancels out
            // another position. For positions of 10/8 and 5/6 (MENGE/GEPICKT), open is 2 + 0 = 2.
            // With no matching positions the sum is 0.
            return new GetOpenDeliveryProposalItemQuantityResponse { OpenQuantity = dt.Rows.Cast<DataRow>().Sum(x => Math.Max(0, x["MENGE"].ParseDecimalNvl() - x["GEPICKT"].ParseDecimalNvl())) };
        }

        /// <summary>
        /// Records the quantity of the item as picked, over the item's positions in turn; more than
        /// is still to pick is refused.
        /// </summary>
        public static AddDeliveryProposalPickedItemResponse AddDeliveryProposalPickedItem(AddDeliveryProposalPickedItemRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.ItemNumber ?? throw new ArgumentNullException("request.ItemNumber");
            // A missing, zero or negative quantity is refused before any database access.
            if (!request.Quantity.HasValue || request.Quantity.Value <= 0)
                throw new ArgumentOutOfRangeException("request.Quantity");
            DBConnect dbConn = request.Context.DbConn;
            DeliveryProposal.CheckOpen(dbConn, request.DeliveryProposalNumber);
            DataTable dt = DeliveryProposal.GetPositions(dbConn, request.DeliveryProposalNumber.Value, request.ItemNumber);
            // This is the same open sum that GetOpenDeliveryProposalItemQuantity reports.
            decimal open = dt.Rows.Cast<DataRow>().Sum(x => Math.Max(0, x["MENGE"].ParseDecimalNvl() - x["GEPICKT"].ParseDecimalNvl()));
            // The check runs before the transaction starts, so a refused quantity writes nothing.
            if (request.Quantity.Value > open)
                throw new GarletixException("Die Menge <QTY> des Artikels <XXX> ist größer als die offene Menge <OPEN>!", 9537,
                    new Replacement("QTY", request.Quantity.Value), new Replacement("XXX", request.ItemNumber), new Replacement("OPEN", open));
            // rest holds what still has to be placed, and it shrinks as each position takes its
            // share.
            decimal rest = request.Quantity.Value;
            dbConn.BeginTransaction();
            foreach (DataRow row in dt.Rows)
            {
                // Each position takes the smaller of rest and its own open quantity. For example,
                // picking 4 against positions with open 2 and 5 gives the first 2 and the second
                // 2. After that rest is 0, so later positions take 0.
                decimal take = Math.Min(rest, Math.Max(0, row["MENGE"].ParseDecimalNvl() - row["GEPICKT"].ParseDecimalNvl()));
                // Skips positions with nothing open, and every position once rest reaches 0.
                if (take <= 0)
                    continue;
                dbConn.CreateCommand();
                dbConn.AddParameter("menge", GarletixDBType.Number, take);
                dbConn.AddParameter("kommnr", GarletixDBType.Long, request.DeliveryProposalNumber.Value);
                dbConn.AddParameter("aposinx", GarletixDBType.Long, row["APOSINX"].ParseLong());
                // GEPICKT is raised in SQL from its stored value instead of being overwritten with
                // a value computed here.
                dbConn.ExecuteCommand("UPDATE kommpositionen SET gepickt = nvl(gepickt, 0) + :menge WHERE kommnr = :kommnr AND aposinx = :aposinx");
                dbConn.ClearCommand();
                rest -= take;
            }
            // A single commit after the loop records the picked quantity across all positions
            // together.
            dbConn.Commit();
            return new AddDeliveryProposalPickedItemResponse();
        }

        /// <summary>A line about the order (ANGEBOTE with AUFTRAG 1): customer, positions, quantity still to deliver.</summary>
        public static GetOrderInfoResponse GetOrderInfo(GetOrderInfoRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.OrderNumber ?? throw new ArgumentNullException("request.OrderNumber");
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            // The order is looked up by ANGEBOTSNUMMER, but its positions are joined through the
            // header's NUMMER.
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Long, request.OrderNumber.Value);
            // Only headers with AUFTRAG 1 match, so a number that belongs to a plain offer gets
            // 9538 as well. The outer nvl gives 0 open quantity for an order without positions.
            // Open quantity is VK_STUECK minus GELIEFERT, not floored, so over-delivery lowers it.
            DataTable dt = dbConn.FillTable("SELECT a.kundennummer, (SELECT count(*) FROM angebotspositionen p WHERE p.nummer = a.nummer) AS positionen, " +
                "(SELECT nvl(sum(nvl(p.vk_stueck, 0) - nvl(p.geliefert, 0)), 0) FROM angebotspositionen p WHERE p.nummer = a.nummer) AS offen FROM angebote a WHERE a.angebotsnummer = :angebotsnummer AND a.auftrag = 1");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
                throw new GarletixException("Der Auftrag <NUMBER> existiert nicht!", 9538, new Replacement("NUMBER", request.OrderNumber));
            DataRow row = dt.Rows[0];
            // The format shows the open quantity with up to four decimals and no trailing zeros.
            // For example: "Auftrag 100, Kunde 2000: 3 Positionen, offen 12.5".
            return new GetOrderInfoResponse
            {
                Info = string.Format("Auftrag {0}, Kunde {1}: {2} Positionen, offen {3:0.####}", request.OrderNumber, row["KUNDENNUMMER"].ParseStringN(), row["POSITIONEN"].ParseLong(), row["OFFEN"].ParseDecimalNvl())
            };
        }

        /// <summary>The result of the query as text: one line per row, its values separated by "; ".</summary>
        public static GetConsignmentInfoBySqlResponse GetConsignmentInfoBySql(GetConsignmentInfoBySqlRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            if (string.IsNullOrWhiteSpace(request.Sql))
                throw new ArgumentNullException("request.Sql");
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            DataTable dt = dbConn.FillTable(request.Sql);
            dbConn.ClearCommand();
            return new GetConsignmentInfoBySqlResponse
            {
                Info = string.Join(Environment.NewLine, dt.Rows.Cast<DataRow>().Select(row => string.Join("; ", row.ItemArray.Select(x => x == DBNull.Value ? string.Empty : Convert.ToString(x)))))
            };
        }
    }
}
