/*
 * Finds orders and reads their head data. GetOrder and SearchOrder both take the connection from
 * the request's context. SearchOrder builds an AND-combined filter over open orders, keeps at most
 * MaxSearchedOrders rows and, when exactly one remains, loads its full head through GetHeadData,
 * which GetOrder uses as well. HeadDataSelect already holds the order condition, so GetHeadData
 * only appends its key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.LCFunctions.DTO;
using LC.LCFunctions.OrderProcessing.Orders.FunctionObjects;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.OrderProcessing.Orders
{
    public static partial class Functions
    {
        /// <summary>The most orders a search returns.</summary>
        private const int MaxSearchedOrders = 20;

        /// <summary>
        /// Ends in a WHERE clause so that callers can append further conditions starting with AND.
        /// </summary>
        private const string HeadDataSelect = "SELECT nummer, angebotsnummer, kundennummer, name1, strasse, plz, ort, land, kennwort, lieferdatum, lieferbed, zahlungsbed, versandart, bestellnummer FROM angebote WHERE auftrag = 1";

        /// <summary>
        /// The head data of the order of the number (ANGEBOTE with AUFTRAG 1); none when there is no such order.
        /// </summary>
        public static GetOrderResponse GetOrder(GetOrderRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            _ = request.OrderNumber ?? throw new ArgumentNullException("request.OrderNumber");
            // A missing order gives a response whose Order is null, not an exception.
            return new GetOrderResponse { Order = GetHeadData(request.Context.DbConn, request.OrderNumber.Value) };
        }

        /// <summary>
        /// The open orders (not ERLEDIGT) of the number, of the customer, or whose number, name,
        /// keyword or purchase order number contains the search text (without case), newest
        /// first, at most 20; with the head data when exactly one was found.
        /// </summary>
        public static SearchOrderResponse SearchOrder(SearchOrderRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // At least one criterion is required; a search text of only spaces counts as none.
            if (!request.OrderNumber.HasValue && !request.CustomerNumber.HasValue && string.IsNullOrWhiteSpace(request.SearchText))
            {
                throw new ArgumentNullException("request.OrderNumber, request.CustomerNumber or request.SearchText");
            }
            DBConnect dbConn = request.Context.DbConn;
            dbConn.CreateCommand();
            // Each criterion that is set adds an AND condition, so all of them must match:
            // customer 4711 with text "AB" finds only that customer's orders matching AB.
            string sql = "SELECT angebotsnummer, kundennummer FROM angebote WHERE auftrag = 1 AND nvl(erledigt, 0) = 0";
            if (request.OrderNumber.HasValue)
            {
                sql += " AND angebotsnummer = :angebotsnummer";
                dbConn.AddParameter("angebotsnummer", GarletixDBType.Long, request.OrderNumber.Value);
            }
            if (request.CustomerNumber.HasValue)
            {
                sql += " AND kundennummer = :kundennummer";
                dbConn.AddParameter("kundennummer", GarletixDBType.Long, request.CustomerNumber.Value);
            }
            if (!string.IsNullOrWhiteSpace(request.SearchText))
            {
                // The order number is cast to text so that part of a number matches, e.g. "%12%"
                // finds order 3120. The text fields are compared in upper case against the
                // upper-cased parameter.
                sql += " AND (CAST(angebotsnummer AS VARCHAR2(20)) LIKE :suche OR upper(name1) LIKE :suche OR upper(kennwort) LIKE :suche OR upper(bestellnummer) LIKE :suche)";
                // Trims and upper-cases the text, then wraps it in wildcards: " ab " becomes
                // "%AB%".
                dbConn.AddParameter("suche", GarletixDBType.Varchar, "%" + request.SearchText.Trim().ToUpperInvariant() + "%");
            }
            // The highest order numbers come first, so the limit keeps the 20 highest matching
            // numbers.
            DataTable dt = dbConn.FillTable(sql + " ORDER BY angebotsnummer DESC");
            dbConn.ClearCommand();
            var response = new SearchOrderResponse
            {
                Orders = dt.Rows.Cast<DataRow>().Take(MaxSearchedOrders).Select(x => new SearchedOrder { OrderNumber = x["ANGEBOTSNUMMER"].ParseLongN(), CustomerNumber = x["KUNDENNUMMER"].ParseLongN() }).ToList()
            };
            // Only a single hit loads the head data; with several hits the caller has to choose
            // from Orders.
            if (response.Orders.Count == 1)
            {
                response.Order = GetHeadData(dbConn, response.Orders[0].OrderNumber.Value);
            }
            return response;
        }

        /// <summary>The head data of the order of the number; null when there is none.</summary>
        private static GlobalHeadData GetHeadData(DBConnect dbConn, long orderNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Long, orderNumber);
            // Does not test ERLEDIGT, so GetOrder also returns finished orders.
            DataTable dt = dbConn.FillTable(HeadDataSelect + " AND angebotsnummer = :angebotsnummer");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            // Inx holds the internal key NUMMER, and DokumentNummer holds the order number
            // ANGEBOTSNUMMER.
            return new GlobalHeadData
            {
                Inx = row["NUMMER"].ParseDouble(),
                DokumentNummer = row["ANGEBOTSNUMMER"].ParseDouble(),
                Kundennummer = row["KUNDENNUMMER"].ParseDouble(),
                Adresse = new AddressInfo { Name1 = row["NAME1"].ParseStringN(), Strasse = row["STRASSE"].ParseStringN(), Plz = row["PLZ"].ParseStringN(), Ort = row["ORT"].ParseStringN(), Land = row["LAND"].ParseStringN() },
                Kennwort = row["KENNWORT"].ParseStringN(),
                LieferDatum = row["LIEFERDATUM"].ParseDateTimeN(),
                Lieferbedingungen = row["LIEFERBED"].ParseStringN(),
                Zahlungsbedingungen = row["ZAHLUNGSBED"].ParseStringN(),
                Versandart = row["VERSANDART"].ParseStringN(),
                ExterneBestellnummer = row["BESTELLNUMMER"].ParseStringN()
            };
        }
    }
}
