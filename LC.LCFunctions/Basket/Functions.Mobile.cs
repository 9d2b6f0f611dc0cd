/*
 * Keeps the mobile basket in table WARENKORB, whose lines are grouped by TANINX. A basket number
 * is first resolved to its TANINX. Head values such as customer, delivery date, purchase order
 * number and shipping type are then written to every line of that TANINX through one shared update
 * helper, and Insert adds single lines with their descriptions and, if asked, the customer's
 * price. InsertIntoDocument later reads all lines of a TANINX, prices each one against the target
 * offer or order, appends them after the document's last line number and adds their totals to the
 * document head. Each database step runs on the caller's DBConnect in the same order:
 * CreateCommand, then parameters, then execution.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.Globals.Calculation;
using WELROFEN.SmartMethods;
using LC.Globals.Enumerations;
using LC.LCFunctions.MasterData.Customers;

namespace LC.LCFunctions.Basket
{
    /// <summary>
    /// How Functions.Insert finds the price of a basket line.
    /// </summary>
    public class InsertOptions
    {
        /// <summary>Where a line's price comes from.</summary>
        public enum FindPriceEnum
        {
            /// <summary>No price is looked up (the line has none).</summary>
            None,

            /// <summary>The customer's price (PriceCustomerNumber, else the line's customer).</summary>
            WithCustomer
        }

        /// <summary>
        /// Defaults to None, the first member, so a new InsertOptions looks up no price unless
        /// WithCustomer is set.
        /// </summary>
        public FindPriceEnum FindItemPrice { get; set; }

        /// <summary>The customer whose prices apply; null: the customer of the line.</summary>
        public long? PriceCustomerNumber { get; set; }
    }

    /// <summary>
    /// Adding a basket's lines (TanInx) to an existing document (DocumentNumber = ANGEBOTE.ANGEBOTSNUMMER).
    /// </summary>
    public class InsertIntoDocumentRequest
    {
        /// <summary>
        /// Nullable only in type: InsertIntoDocument throws ArgumentNullException when it is null.
        /// </summary>
        public long? TanInx { get; set; }
        /// <summary>The program that adds the lines.</summary>
        public APType CreateProgram { get; set; }
        /// <summary>
        /// Only Quotation selects offers; Order and any other value make InsertIntoDocument look
        /// for an order.
        /// </summary>
        public CreateDocumentDocumentTypes DocumentType { get; set; }
        /// <summary>
        /// Matched together with the order flag, so an order's number given with DocumentType
        /// Quotation finds nothing.
        /// </summary>
        public long DocumentNumber { get; set; }
    }

    /// <summary>
    /// OK and the APOSINX of the positions added, else the number of the message why not.
    /// </summary>
    public class InsertIntoDocumentResponse
    {
        /// <summary>
        /// False on every early return; set to true only after positions, totals and any basket
        /// deletion are written.
        /// </summary>
        public bool OK { get; set; }
        /// <summary>
        /// Stays null when the document or the basket lines are not found; otherwise it holds one
        /// index per basket line, in INX order.
        /// </summary>
        public List<long> PositionIndizes { get; set; }
        /// <summary>
        /// Left at 0 on success; it is set only on the early returns.
        /// </summary>
        public int MessageID { get; set; }
    }

    /// <summary>
    /// The mobile basket: lines of one basket (WARENKORB.BASKETNUMBER, grouped by TANINX) and
    /// their head values, and adding a basket to an existing document.
    /// </summary>
    public static partial class Functions
    {
        /// <summary>Message: the document to add to does not exist.</summary>
        public const int MessageDocumentNotFound = 4;

        /// <summary>The TANINX of the basket of the number; null when the basket has no lines.</summary>
        public static long? GetTanInxByBasketNumber(DBConnect dbConn, long basketNumber)
        {
            // The null check runs before CreateCommand, so a missing connection fails without
            // touching any command state.
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("basketnumber", GarletixDBType.Number, basketNumber);
            // min() yields one row even when no line matches, giving a NULL value that becomes
            // null; if several TANINX values share the basket number, the smallest one is
            // returned.
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT min(taninx) FROM warenkorb WHERE basketnumber = :basketnumber"));
        }

        /// <summary>The customer of the basket lines of the TANINX; null when there is none.</summary>
        public static long? GetCustomerNumber(DBConnect dbConn, long tanInx)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
            // Lines of one TANINX are expected to share a customer; if they differ, the smallest
            // customer number is the one returned.
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT min(kundennummer) FROM warenkorb WHERE taninx = :taninx"));
        }

        /// <summary>Gives all lines of the TANINX to the customer.</summary>
        public static void ChangeBasketCustomer(DBConnect dbConn, long tanInx, long customerNumber)
        {
            SetColumn(dbConn, tanInx, "kundennummer", GarletixDBType.Number, customerNumber);
        }

        /// <summary>Sets the delivery date of all lines of the TANINX.</summary>
        public static void SetDeliveryDate(DBConnect dbConn, long tanInx, DateTime deliveryDate)
        {
            SetColumn(dbConn, tanInx, "lieferdatum", GarletixDBType.Date, deliveryDate);
        }

        /// <summary>Sets (or with null clears) the purchase order number of all lines of the TANINX.</summary>
        public static void SetPurchaseOrderNumber(DBConnect dbConn, long tanInx, string purchaseOrderNumber)
        {
            SetColumn(dbConn, tanInx, "bestellnummer", GarletixDBType.Varchar, purchaseOrderNumber);
        }

        /// <summary>Sets (or with null clears) the shipping type of all lines of the TANINX.</summary>
        public static void SetShippingType(DBConnect dbConn, long tanInx, string shippingType)
        {
            SetColumn(dbConn, tanInx, "versandart", GarletixDBType.Varchar, shippingType);
        }

        /// <summary>
        /// The column name goes into the SQL text itself and only the value is a parameter, so
        /// callers pass the fixed column names used above and never outside input. Every line of
        /// the TANINX is updated, and zero rows change when the TANINX has no lines.
        /// </summary>
        private static void SetColumn(DBConnect dbConn, long tanInx, string column, GarletixDBType type, object value)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("wert", type, value);
            dbConn.AddParameter("taninx", GarletixDBType.Number, tanInx);
            dbConn.ExecuteCommand("UPDATE warenkorb SET " + column + " = :wert WHERE taninx = :taninx");
        }

        /// <summary>
        /// Inserts the position as a basket line (new INX from counter WKINX, set into
        /// position.Inx, with the item's descriptions set into the position): quantity in the
        /// item's stock unit, stock and location, serial or lot number, follow-up data and, with
        /// FindPriceEnum.WithCustomer, the customer's price (list price, discount, net and gross,
        /// VAT code, purchase price) at the customer's organisational unit.
        /// </summary>
        public static void Insert(DBConnect dbConn, BasketPosition position, MasterDataFunctions.Items item, InsertOptions options, LC.Globals.DTO.SystemSettings systemSettings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = position ?? throw new ArgumentNullException(nameof(position));
            _ = item ?? throw new ArgumentNullException(nameof(item));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            // A missing quantity becomes 0, which is used both for the price lookup and for all
            // three quantity columns.
            decimal quantity = position.Quantity ?? 0;

            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.sArtikelnummer);
            // The item master row supplies the descriptions, the item kind and the discount flag;
            // when the item is not found, those columns are written as null.
            DataTable master = dbConn.FillTable("SELECT bezeichnung1, bezeichnung2, bezeichnung3, artikelart, rabattfaehig FROM artikelstamm WHERE artikelnummer = :artikelnummer");
            DataRow row = master.HasValues() ? master.Rows[0] : null;
            // Only description 1 falls back to the item object when there is no master row; a
            // master row with an empty BEZEICHNUNG1 still gives null, not the fallback.
            position.ItemDescription1 = row != null ? Converter.ParseStringN(row["BEZEICHNUNG1"]) : item.sBezeichnung1;
            position.ItemDescription2 = row != null ? Converter.ParseStringN(row["BEZEICHNUNG2"]) : null;
            position.ItemDescription3 = row != null ? Converter.ParseStringN(row["BEZEICHNUNG3"]) : null;

            PriceInfoReturnValues price = null;
            // The explicit price customer wins over the line's customer. For example,
            // PriceCustomerNumber 500 on a line of customer 100 prices at customer 500, while a
            // null PriceCustomerNumber prices at 100. With no options at all, no price is looked
            // up, because the next condition needs options.
            long? priceCustomer = options?.PriceCustomerNumber ?? position.CustomerNumber;
            if (options != null && options.FindItemPrice == InsertOptions.FindPriceEnum.WithCustomer && priceCustomer.HasValue)
            {
                Customer customer = Customers.GetCustomer(dbConn, priceCustomer.Value);
                // A customer that cannot be read gives organisational unit 0 for the price lookup.
                // The quantity is passed so that quantity-based prices can apply.
                price = LC.LCFunctions.PriceManagement.Functions.CustomerPrices.Get(dbConn, systemSettings, item.sArtikelnummer, priceCustomer.Value, null, customer?.OUNumber ?? 0, quantity);
            }

            // The index is drawn before the insert; it is copied into position.Inx only after the
            // insert has run.
            long inx = dbConn.NeuerIndex("WKINX", true);
            // A single timestamp feeds both columns: AD gets the full time and DATUM only the date
            // part, so both always name the same day.
            DateTime now = DateTime.Now;
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Number, inx);
            dbConn.AddParameter("taninx", GarletixDBType.Number, position.TanInx);
            dbConn.AddParameter("basketnumber", GarletixDBType.Number, position.BasketNumber);
            dbConn.AddParameter("ad", GarletixDBType.Date, now);
            dbConn.AddParameter("datum", GarletixDBType.Date, now.Date);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, position.CustomerNumber);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, item.sArtikelnummer);
            dbConn.AddParameter("artikelart", GarletixDBType.Varchar, row != null ? row["ARTIKELART"] : null);
            // Fixed values written on every line inserted here, never taken from the position.
            dbConn.AddParameter("code", GarletixDBType.Varchar, "A");
            dbConn.AddParameter("ok", GarletixDBType.SmallInt, 1);
            dbConn.AddParameter("web", GarletixDBType.SmallInt, 0);
            dbConn.AddParameter("ap", GarletixDBType.Number, (int)position.APType);
            // The same quantity goes into stock, sales and delivery quantity with both factors
            // fixed at 1, so the three always match on lines added here.
            dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("vk_menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("lief_menge", GarletixDBType.Number, quantity);
            dbConn.AddParameter("faktor", GarletixDBType.Number, 1);
            dbConn.AddParameter("lm_faktor", GarletixDBType.Number, 1);
            dbConn.AddParameter("mengeneinheit", GarletixDBType.Varchar, item.sLagerMengeneinheit);
            // The stock unit column always comes from the item, while the sales and delivery units
            // use the position's unit when one is given.
            dbConn.AddParameter("vk_meh", GarletixDBType.Varchar, position.QuantityUnit ?? item.sLagerMengeneinheit);
            dbConn.AddParameter("lief_meh", GarletixDBType.Varchar, position.QuantityUnit ?? item.sLagerMengeneinheit);
            // Without a price lookup, price is null and every price, discount, VAT code and
            // purchase price column is written as null.
            dbConn.AddParameter("bruttopreis", GarletixDBType.Number, price?.GrossPriceExcl);
            dbConn.AddParameter("bruttopreis_inkl", GarletixDBType.Number, price?.GrossPriceIncl);
            dbConn.AddParameter("rabatt", GarletixDBType.Number, price?.Discount);
            dbConn.AddParameter("nettopreis", GarletixDBType.Number, price?.NetPriceExcl);
            dbConn.AddParameter("nettopreis_inkl", GarletixDBType.Number, price?.NetPriceIncl);
            dbConn.AddParameter("ustcode", GarletixDBType.Number, price?.VATCode);
            dbConn.AddParameter("ek", GarletixDBType.Number, price?.PurchasePrice);
            dbConn.AddParameter("rabattfaehig", GarletixDBType.Number, row != null ? row["RABATTFAEHIG"] : null);
            dbConn.AddParameter("lager", GarletixDBType.Number, position.StockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Number, position.StockLocationNumber);
            dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, position.SerialNumber);
            dbConn.AddParameter("chargennummer", GarletixDBType.Varchar, position.LotNumber);
            dbConn.AddParameter("bezeichnung1", GarletixDBType.Varchar, position.ItemDescription1);
            dbConn.AddParameter("bezeichnung2", GarletixDBType.Varchar, position.ItemDescription2);
            dbConn.AddParameter("bezeichnung3", GarletixDBType.Varchar, position.ItemDescription3);
            dbConn.AddParameter("bestellnummer", GarletixDBType.Varchar, position.PurchaseOrderNumber);
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, position.ShippingType);
            dbConn.AddParameter("sachbearbeiter", GarletixDBType.Number, position.PersonInChargeNumber);
            // The CashPointTypeNull flag decides whether CashPointType is written at all.
            dbConn.AddParameter("kassenart", GarletixDBType.Number, position.CashPointTypeNull ? null : position.CashPointType);
            dbConn.AddParameter("stkl_index", GarletixDBType.Number, position.StklIndex);
            dbConn.AddParameter("folgeartikel", GarletixDBType.SmallInt, position.HasFollowUpItems ? 1 : 0);
            dbConn.AddParameter("folgeartikel2", GarletixDBType.SmallInt, position.IsFollowUpItem ? 1 : 0);
            // Both columns are filled from IsFollowUpItem, so they are always equal for lines
            // added here.
            dbConn.AddParameter("zusatzartikel", GarletixDBType.SmallInt, position.IsFollowUpItem ? 1 : 0);
            dbConn.AddParameter("zwingend", GarletixDBType.SmallInt, position.IsMandatoryFollowUpItem ? 1 : 0);
            dbConn.AddParameter("halten", GarletixDBType.SmallInt, position.HoldFollowUpItemQuantity ? 1 : 0);
            dbConn.AddParameter("fa_menge", GarletixDBType.Number, position.FollowUpQuantity);
            dbConn.ExecuteCommand("INSERT INTO warenkorb (inx, taninx, basketnumber, ad, datum, kundennummer, artikelnummer, artikelart, code, ok, web, ap, menge, vk_menge, lief_menge, faktor, lm_faktor, mengeneinheit, vk_meh, lief_meh, "
                + "bruttopreis, bruttopreis_inkl, rabatt, nettopreis, nettopreis_inkl, ustcode, ek, rabattfaehig, lager, lagerort, seriennummer, chargennummer, bezeichnung1, bezeichnung2, bezeichnung3, bestellnummer, versandart, sachbearbeiter, kassenart, "
                + "stkl_index, folgeartikel, folgeartikel2, zusatzartikel, zwingend, halten, fa_menge) VALUES (:inx, :taninx, :basketnumber, :ad, :datum, :kundennummer, :artikelnummer, :artikelart, :code, :ok, :web, :ap, :menge, :vk_menge, :lief_menge, :faktor, :lm_faktor, :mengeneinheit, :vk_meh, :lief_meh, "
                + ":bruttopreis, :bruttopreis_inkl, :rabatt, :nettopreis, :nettopreis_inkl, :ustcode, :ek, :rabattfaehig, :lager, :lagerort, :seriennummer, :chargennummer, :bezeichnung1, :bezeichnung2, :bezeichnung3, :bestellnummer, :versandart, :sachbearbeiter, :kassenart, "
                + ":stkl_index, :folgeartikel, :folgeartikel2, :zusatzartikel, :zwingend, :halten, :fa_menge)");
            // Set only after ExecuteCommand returns, so a failed insert leaves position.Inx
            // unchanged.
            position.Inx = inx;
        }

        /// <summary>
        /// Adds the basket's lines (TanInx) to the existing offer or order of the number as
        /// further positions (prices as CreateDocument calculates them, by the document's price
        /// schema, VAT and organisational unit) and adds their totals to the document's totals.
        /// The basket's lines are deleted when deleteBasket is set.
        /// </summary>
        public static InsertIntoDocumentResponse InsertIntoDocument(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, InsertIntoDocumentRequest request, bool deleteBasket)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = settings ?? throw new ArgumentNullException(nameof(settings));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // The basket key is checked up front because it is dereferenced with .Value when the
            // lines are read and again when they are deleted.
            _ = request.TanInx ?? throw new ArgumentNullException("request.TanInx");

            InsertIntoDocumentResponse response = new InsertIntoDocumentResponse();
            // Any type other than Quotation counts as an order, which matches the flag 1 in
            // AUFTRAG.
            bool isOrder = request.DocumentType != CreateDocumentDocumentTypes.Quotation;
            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, request.DocumentNumber);
            dbConn.AddParameter("auftrag", GarletixDBType.Number, isOrder ? 1 : 0);
            // nvl treats a null AUFTRAG as 0, so such documents are found as quotations only.
            DataTable documents = dbConn.FillTable("SELECT nummer, mdtnr, preisschema, ustpflicht FROM angebote WHERE angebotsnummer = :angebotsnummer AND nvl(auftrag, 0) = :auftrag");
            if (!documents.HasValues())
            {
                response.MessageID = MessageDocumentNotFound;
                return response;
            }
            DataRow document = documents.Rows[0];
            // NUMMER, not the document number, is the key used for the position rows and for the
            // head update.
            long index = Converter.ParseLong(document["NUMMER"]);

            dbConn.CreateCommand();
            dbConn.AddParameter("taninx", GarletixDBType.Number, request.TanInx.Value);
            // ORDER BY inx keeps positions in the order the lines were added, and line numbers are
            // given out in that order.
            DataTable lines = dbConn.FillTable("SELECT * FROM warenkorb WHERE taninx = :taninx ORDER BY inx");
            if (!lines.HasValues())
            {
                // Nothing has been written at this point, so an empty basket leaves the document
                // untouched.
                response.MessageID = MessageBasketEmpty;
                return response;
            }

            // A document without an organisational unit uses 0, both here and for the VAT-rate
            // lookup below.
            double ou = Converter.ParseDoubleN(document["MDTNR"]) ?? 0;
            // The document's own price schema wins; only a null PREISSCHEMA falls back to the
            // default from the settings.
            PriceSchemaEnum priceSchema = Converter.ParseIntN(document["PREISSCHEMA"]) is int schema ? (PriceSchemaEnum)schema : settings.Documents.DefaultPriceSchema;
            // A missing USTPFLICHT counts as liable to VAT, both through the parse default and
            // through the ?? fallback.
            bool withVat = Converter.ParseBoolN(document["USTPFLICHT"], true) ?? true;
            // Without rates for the unit, an empty table is passed on instead of failing the
            // lookup.
            Dictionary<int, double> rates = settings.UstSatzOE.ContainsKey(ou) ? settings.UstSatzOE[ou] : new Dictionary<int, double>();
            decimal totalNet = 0, totalVat = 0;
            List<Dictionary<string, object>> positions = new List<Dictionary<string, object>>();
            // Every line is priced before any position is inserted, so a failure while pricing
            // leaves no new positions. The totals are passed by ref and add up across all lines.
            foreach (DataRow line in lines.Rows)
                positions.Add(Position(dbConn, line, rates, priceSchema, withVat, ref totalNet, ref totalVat));

            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, index);
            int lineNumber = Converter.ParseInt(dbConn.ExecuteScalar("SELECT nvl(max(zeilennummer), 0) FROM angebotspositionen WHERE nummer = :nummer"));
            response.PositionIndizes = new List<long>();
            foreach (Dictionary<string, object> position in positions)
                response.PositionIndizes.Add(InsertPosition(dbConn, position, index, ++lineNumber, isOrder));

            dbConn.CreateCommand();
            dbConn.AddParameter("gesamtvk", GarletixDBType.Number, totalNet);
            dbConn.AddParameter("ust", GarletixDBType.Number, totalVat);
            dbConn.AddParameter("gesamtvkbtto", GarletixDBType.Number, totalNet + totalVat);
            dbConn.AddParameter("nummer", GarletixDBType.Number, index);
            // The totals are added to what is stored, with null treated as 0. Example: GESAMTVK
            // 100 plus basket net 50 and VAT 9.5 gives GESAMTVK 150, UST +9.5 and GESAMTVKBTTO
            // +59.5.
            dbConn.ExecuteCommand("UPDATE angebote SET gesamtvk = nvl(gesamtvk, 0) + :gesamtvk, ust = nvl(ust, 0) + :ust, gesamtvkbtto = nvl(gesamtvkbtto, 0) + :gesamtvkbtto WHERE nummer = :nummer");

            // Without deletion the lines stay in the basket, and a second call with the same
            // TANINX adds them to the document again.
            if (deleteBasket)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("taninx", GarletixDBType.Number, request.TanInx.Value);
                dbConn.ExecuteCommand("DELETE FROM warenkorb WHERE taninx = :taninx");
            }
            response.OK = true;
            return response;
        }
    }
}
