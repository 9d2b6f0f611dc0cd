/*
 * Builds an offer or order from the lines of one basket and stores it as an ANGEBOTE row with one
 * ANGEBOTSPOSITIONEN row per line. CreateDocument drives the steps: it checks the customer, basket
 * and requested number; it prices every line through Position, which adds to the shared net and
 * VAT totals; it checks the credit limit and resolves terms and addresses; then it inserts the
 * head row and hands each priced line to InsertPosition. Value, SplitAddress and ReadAddress are
 * helpers that read basket columns and turn addresses into the ten-part free-address layout.
 */
using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using LC.Globals.Enumerations;
using LC.LCFunctions.MasterData.Customers;

namespace LC.LCFunctions.Basket
{
    /// <summary>
    /// Turning baskets (table WARENKORB, the lines of one TANINX) into documents (tables ANGEBOTE
    /// and ANGEBOTSPOSITIONEN).
    /// </summary>
    public static partial class Functions
    {
        /// <summary>Message: the basket has no lines.</summary>
        public const int MessageBasketEmpty = 1;
        /// <summary>Message: the customer does not exist.</summary>
        public const int MessageCustomerNotFound = 2;
        /// <summary>Message: the document number asked for is taken.</summary>
        public const int MessageNumberTaken = 3;

        /// <summary>The program number of web orders in ANGEBOTE.AP.</summary>
        public const int WebOrderProgram = 310;

        /// <summary>
        /// Creates an offer or an order of the basket's lines for the customer: a new index
        /// (counter ANGINX) and number (counter ANGEBOTSNUMMER, or the number asked for), the
        /// customer's head address (or the free head address), delivery and invoice address
        /// (free, a further address of the customer or another customer's address), the terms
        /// (given, else those of the customer, or of its different invoice address when the
        /// customer takes that address's terms), one position per basket line with net and gross
        /// unit and total prices by the line's VAT code and the unit's rates (prices of the lines
        /// are net or gross as the document's price schema says), and the totals (VAT only when the
        /// document is with VAT). An order that would take the customer's open orders above the
        /// credit limit (KUNDEN.KREDITLIMIT) throws CreditLimitExceededException when the limit is
        /// checked. The basket's lines are deleted when deleteBasket is set.
        /// </summary>
        public static CreateDocumentResponse CreateDocument(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, CreateDocumentRequest request, bool deleteBasket)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = settings ?? throw new ArgumentNullException(nameof(settings));
            _ = request ?? throw new ArgumentNullException(nameof(request));
            // TanInx and CustomerNumber default to NaN in the request, so NaN here means the
            // caller never set them.
            if (double.IsNaN(request.TanInx))
                throw new ArgumentException("TanInx is required", nameof(request));
            if (double.IsNaN(request.CustomerNumber))
                throw new ArgumentException("CustomerNumber is required", nameof(request));

            // A missing customer, an empty basket and a taken document number return a response
            // with OK false and a MessageID. A credit-limit breach throws instead. All of these
            // happen before the ANGEBOTE insert, so none of them leaves a document row behind.
            CreateDocumentResponse response = new CreateDocumentResponse();
            long customerNumber = (long)request.CustomerNumber;
            Customer customer = Customers.GetCustomer(dbConn, customerNumber);
            if (customer == null)
            {
                response.MessageID = MessageCustomerNotFound;
                return response;
            }

            dbConn.CreateCommand();
            dbConn.AddParameter("taninx", GarletixDBType.Number, request.TanInx);
            // Ordering by INX fixes the order of the positions and therefore their line numbers.
            DataTable lines = dbConn.FillTable("SELECT * FROM warenkorb WHERE taninx = :taninx ORDER BY inx");
            if (!lines.HasValues())
            {
                response.MessageID = MessageBasketEmpty;
                return response;
            }

            // The organisational unit comes from the request, else the customer, else 0. It
            // selects the VAT rate table and is passed on when a new document number is drawn.
            double ou = request.OrganisationUnit ?? customer.OUNumber ?? 0;
            PriceSchemaEnum priceSchema = request.PriceSchema.HasValue ? (PriceSchemaEnum)request.PriceSchema.Value : settings.Documents.DefaultPriceSchema;
            // With-VAT comes from the request, else the customer's VAT flag, else true. When it is
            // false, Position makes gross totals equal net totals, so totalVat stays 0.
            bool withVat = request.IsWithVAT ?? customer.IsVATMandatory ?? true;
            // Every document type other than Quotation counts as an order, so it gets AUFTRAG 1
            // and goes through the credit-limit check.
            bool isOrder = request.DocumentType != CreateDocumentDocumentTypes.Quotation;
            // A unit with no entry in UstSatzOE gets an empty rate table. Every VAT code then
            // resolves to a 0 % rate in Position.
            Dictionary<int, double> rates = settings.UstSatzOE.ContainsKey(ou) ? settings.UstSatzOE[ou] : new Dictionary<int, double>();

            // Positions and totals
            List<Dictionary<string, object>> positions = new List<Dictionary<string, object>>();
            // Position adds each line's net total and VAT share to these two totals through ref.
            // They then feed the credit check and the GESAMTVK, UST and GESAMTVKBTTO columns.
            decimal totalNet = 0, totalVat = 0;
            foreach (DataRow line in lines.Rows)
                positions.Add(Position(dbConn, line, rates, priceSchema, withVat, ref totalNet, ref totalVat));

            // Credit limit
            if (request.CheckCreditLimit && isOrder)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
                // A customer without a KREDITLIMIT value is never checked.
                decimal? limit = Converter.ParseDecimalN(dbConn.ExecuteScalar("SELECT kreditlimit FROM kunden WHERE nummer = :nummer"));
                if (limit.HasValue)
                {
                    dbConn.CreateCommand();
                    dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
                    // Open orders are the gross totals of this customer's ANGEBOTE rows with
                    // AUFTRAG 1 that are not done. Example: limit 1000, open 900, and this order
                    // 80 net plus 16 VAT gives 996, which passes. A further 5 of net would give
                    // 1001 and throw.
                    decimal open = Converter.ParseDecimalNvl(dbConn.ExecuteScalar("SELECT SUM(gesamtvkbtto) FROM angebote WHERE kundennummer = :kundennummer AND auftrag = 1 AND NVL(erledigt, 0) = 0"));
                    // The comparison uses the gross total only when the document is with VAT;
                    // otherwise totalVat is 0 and just the net total is added.
                    if (open + totalNet + totalVat > limit.Value)
                        throw new CreditLimitExceededException(string.Format("Customer {0}: open orders {1} and this order {2} exceed the credit limit {3}", customerNumber, open, totalNet + totalVat, limit.Value));
                }
            }

            // Terms: given, else of the customer or of its different invoice address
            long termsCustomer = customerNumber;
            // Terms come from the different invoice address only when all three hold: the
            // different address type is InvoiceAddress, its number is set, and
            // ConditionsFromInvoice is true. Otherwise the customer's own KUNDEN row supplies
            // them.
            if (customer.DifferentInvoiceAddress == Customer.DifferentAddressType.InvoiceAddress && customer.DifferentInvoiceAddressNumber.HasValue && customer.ConditionsFromInvoice == true)
                termsCustomer = customer.DifferentInvoiceAddressNumber.Value;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, termsCustomer);
            DataTable terms = dbConn.FillTable("SELECT lbedingung, zbedingung FROM kunden WHERE nummer = :nummer");
            // A non-empty term in the request wins over the stored one. If the terms row is
            // missing, the term ends up null.
            string deliveryTerm = !string.IsNullOrEmpty(request.DeliveryTerm) ? request.DeliveryTerm : terms.HasValues() ? Converter.ParseStringN(terms.Rows[0]["LBEDINGUNG"]) : null;
            string paymentTerm = !string.IsNullOrEmpty(request.PaymentTerm) ? request.PaymentTerm : terms.HasValues() ? Converter.ParseStringN(terms.Rows[0]["ZBEDINGUNG"]) : null;

            // Number and index
            double documentNumber;
            if (request.UseDocumentNumber.HasValue)
            {
                documentNumber = request.UseDocumentNumber.Value;
                dbConn.CreateCommand();
                dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, documentNumber);
                // A requested number is accepted only when no ANGEBOTE row has it yet. Otherwise
                // MessageNumberTaken is returned before any counter is drawn.
                if (Converter.ParseLong(dbConn.ExecuteScalar("SELECT COUNT(*) FROM angebote WHERE angebotsnummer = :angebotsnummer")) > 0)
                {
                    response.MessageID = MessageNumberTaken;
                    return response;
                }
            }
            else
            {
                documentNumber = dbConn.NewDocumentNo("ANGEBOTSNUMMER", false, false, ou);
            }
            // The index is drawn only after the number is settled, so a rejected number does not
            // consume an ANGINX value.
            long index = dbConn.NeuerIndex("ANGINX", true);

            // Addresses
            string[] head = request.FreeHeadAddress != null ? SplitAddress(request.FreeHeadAddress)
                : new string[] { customer.RawAddress?.Name1, customer.AttentionOf, customer.RawAddress?.Name2, customer.RawAddress?.Street, null, customer.RawAddress?.CountryCode, customer.RawAddress?.PostCode, customer.RawAddress?.City, customer.EmailAddress, customer.PhoneNumber };
            // Delivery and invoice addresses take a free address first, then a stored address
            // number, and otherwise stay null. The l_ and r_ columns are then written as null.
            string[] delivery = null;
            if (request.FreeDeliveryAddress != null)
                delivery = SplitAddress(request.FreeDeliveryAddress);
            else if (request.DeliveryAddressNumber.HasValue)
                delivery = ReadAddress(dbConn, request.DeliveryAddressNumber.Value, request.DeliveryAddressFrom);
            string[] invoice = null;
            if (request.FreeInvoiceAddress != null)
                invoice = SplitAddress(request.FreeInvoiceAddress);
            else if (request.InvoiceAddressNumber.HasValue)
                invoice = ReadAddress(dbConn, request.InvoiceAddressNumber.Value, AddressFromEnum.AddressNumber);

            // One timestamp serves two columns: EEA gets the full date and time, DATUM only the
            // date.
            DateTime now = DateTime.Now;
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, index);
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, documentNumber);
            dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
            dbConn.AddParameter("hauptnummer", GarletixDBType.Number, request.MainCustomerNumber);
            dbConn.AddParameter("auftrag", GarletixDBType.Number, isOrder ? 1 : 0);
            dbConn.AddParameter("web_auftrag", GarletixDBType.Number, request.IsWebOrder ? 1 : 0);
            // Web orders always get program 310, whatever CreateProgram holds.
            dbConn.AddParameter("ap", GarletixDBType.Number, request.IsWebOrder ? WebOrderProgram : (int)request.CreateProgram);
            dbConn.AddParameter("eea", GarletixDBType.Date, now);
            dbConn.AddParameter("datum", GarletixDBType.Date, now.Date);
            dbConn.AddParameter("mdtnr", GarletixDBType.Number, ou);
            dbConn.AddParameter("taninx", GarletixDBType.Number, request.TanInx);
            dbConn.AddParameter("bestellnummer", GarletixDBType.Varchar, request.PurchaseOrderNumber);
            dbConn.AddParameter("bestellnummer_kd", GarletixDBType.Varchar, request.PurchaseOrderNumberCustomer);
            dbConn.AddParameter("dok_ss_referenz", GarletixDBType.Varchar, request.InterfaceReference);
            dbConn.AddParameter("kategorie", GarletixDBType.Varchar, request.Category);
            dbConn.AddParameter("kennwort", GarletixDBType.Varchar, request.Keyword);
            dbConn.AddParameter("versandart", GarletixDBType.Varchar, request.DeliveryMode);
            dbConn.AddParameter("lieferbed", GarletixDBType.Varchar, deliveryTerm);
            dbConn.AddParameter("zahlungsbed", GarletixDBType.Varchar, paymentTerm);
            dbConn.AddParameter("zahlungsart_bezahlt", GarletixDBType.Varchar, request.PaymentTypePayed);
            dbConn.AddParameter("lieferart", GarletixDBType.Number, request.DeliveryType);
            dbConn.AddParameter("lieferdatum", GarletixDBType.Date, request.DeliveryDate);
            dbConn.AddParameter("waehrung", GarletixDBType.Varchar, request.Currency);
            dbConn.AddParameter("sprache", GarletixDBType.Varchar, request.Language ?? customer.Language);
            dbConn.AddParameter("preisschema", GarletixDBType.Number, (int)priceSchema);
            dbConn.AddParameter("ustpflicht", GarletixDBType.Number, withVat ? 1 : 0);
            // The EU flag comes from the request, else the customer. A null in both is stored as
            // 0.
            dbConn.AddParameter("eu_kunde", GarletixDBType.Number, (request.IsEUCustomer ?? customer.IsEUCustomer) == true ? 1 : 0);
            dbConn.AddParameter("vertreter", GarletixDBType.Number, request.AgentIndex ?? customer.SalesRepNumber);
            dbConn.AddParameter("anspinx", GarletixDBType.Number, request.ContactPersonInx);
            dbConn.AddParameter("handy", GarletixDBType.Varchar, request.CustomerMobileNumber);
            dbConn.AddParameter("e_rechnung", GarletixDBType.Number, request.IsEInvoice ? 1 : 0);
            // Only an explicit true locks the document; null and false both store 0.
            dbConn.AddParameter("gesperrt", GarletixDBType.Number, request.IsLocked == true ? 1 : 0);
            dbConn.AddParameter("erledigt", GarletixDBType.Number, 0);
            dbConn.AddParameter("entsorgungscode", GarletixDBType.Varchar, request.DisposalCode);
            dbConn.AddParameter("vereinbarung", GarletixDBType.Varchar, request.Agreement);
            dbConn.AddParameter("interner_text", GarletixDBType.Varchar, request.InternalText);
            dbConn.AddParameter("versandinfo", GarletixDBType.Varchar, request.ShippingInformation);
            // The head address writes parts 0, 2, 3, 5, 6, 7 and 8. Attention-of, PO box and phone
            // (parts 1, 4 and 9) are not stored for the head.
            dbConn.AddParameter("name1", GarletixDBType.Varchar, head[0]);
            dbConn.AddParameter("name2", GarletixDBType.Varchar, head[2]);
            dbConn.AddParameter("strasse", GarletixDBType.Varchar, head[3]);
            dbConn.AddParameter("land", GarletixDBType.Varchar, head[5]);
            dbConn.AddParameter("plz", GarletixDBType.Varchar, head[6]);
            dbConn.AddParameter("ort", GarletixDBType.Varchar, head[7]);
            dbConn.AddParameter("email", GarletixDBType.Varchar, head[8]);
            dbConn.AddParameter("uid_land", GarletixDBType.Varchar, customer.VATID?.VATIDCountry);
            dbConn.AddParameter("uid_code", GarletixDBType.Varchar, customer.VATID?.VATIDCode);
            // The stored delivery address number is written only when no free delivery address was
            // given, even if both were set. The same rule applies to r_adr below.
            dbConn.AddParameter("l_adr", GarletixDBType.Number, request.FreeDeliveryAddress == null ? request.DeliveryAddressNumber : null);
            dbConn.AddParameter("l_n1", GarletixDBType.Varchar, delivery?[0]);
            dbConn.AddParameter("l_n2", GarletixDBType.Varchar, delivery?[2]);
            dbConn.AddParameter("l_str", GarletixDBType.Varchar, delivery?[3]);
            // Only the delivery address writes the PO box (part 4); the invoice address has no
            // such column.
            dbConn.AddParameter("l_pf", GarletixDBType.Varchar, delivery?[4]);
            dbConn.AddParameter("l_land", GarletixDBType.Varchar, delivery?[5]);
            dbConn.AddParameter("l_plz", GarletixDBType.Varchar, delivery?[6]);
            dbConn.AddParameter("l_ort", GarletixDBType.Varchar, delivery?[7]);
            dbConn.AddParameter("r_adr", GarletixDBType.Number, request.FreeInvoiceAddress == null ? request.InvoiceAddressNumber : null);
            dbConn.AddParameter("r_n1", GarletixDBType.Varchar, invoice?[0]);
            dbConn.AddParameter("r_n2", GarletixDBType.Varchar, invoice?[2]);
            dbConn.AddParameter("r_str", GarletixDBType.Varchar, invoice?[3]);
            dbConn.AddParameter("r_land", GarletixDBType.Varchar, invoice?[5]);
            dbConn.AddParameter("r_plz", GarletixDBType.Varchar, invoice?[6]);
            dbConn.AddParameter("r_ort", GarletixDBType.Varchar, invoice?[7]);
            dbConn.AddParameter("gesamtvk", GarletixDBType.Number, totalNet);
            dbConn.AddParameter("ust", GarletixDBType.Number, totalVat);
            dbConn.AddParameter("gesamtvkbtto", GarletixDBType.Number, totalNet + totalVat);
            dbConn.ExecuteCommand("INSERT INTO angebote (nummer, angebotsnummer, kundennummer, hauptnummer, auftrag, web_auftrag, ap, eea, datum, mdtnr, taninx, bestellnummer, bestellnummer_kd, dok_ss_referenz, kategorie, kennwort, versandart, lieferbed, zahlungsbed, zahlungsart_bezahlt, lieferart, lieferdatum, waehrung, sprache, preisschema, ustpflicht, eu_kunde, vertreter, anspinx, handy, e_rechnung, gesperrt, erledigt, entsorgungscode, vereinbarung, interner_text, versandinfo, name1, name2, strasse, land, plz, ort, email, uid_land, uid_code, l_adr, l_n1, l_n2, l_str, l_pf, l_land, l_plz, l_ort, r_adr, r_n1, r_n2, r_str, r_land, r_plz, r_ort, gesamtvk, ust, gesamtvkbtto) "
                + "VALUES (:nummer, :angebotsnummer, :kundennummer, :hauptnummer, :auftrag, :web_auftrag, :ap, :eea, :datum, :mdtnr, :taninx, :bestellnummer, :bestellnummer_kd, :dok_ss_referenz, :kategorie, :kennwort, :versandart, :lieferbed, :zahlungsbed, :zahlungsart_bezahlt, :lieferart, :lieferdatum, :waehrung, :sprache, :preisschema, :ustpflicht, :eu_kunde, :vertreter, :anspinx, :handy, :e_rechnung, :gesperrt, :erledigt, :entsorgungscode, :vereinbarung, :interner_text, :versandinfo, :name1, :name2, :strasse, :land, :plz, :ort, :email, :uid_land, :uid_code, :l_adr, :l_n1, :l_n2, :l_str, :l_pf, :l_land, :l_plz, :l_ort, :r_adr, :r_n1, :r_n2, :r_str, :r_land, :r_plz, :r_ort, :gesamtvk, :ust, :gesamtvkbtto)");

            // Positions are numbered from 1 in basket INX order, and each one is linked to the
            // document through the index drawn above.
            int lineNumber = 0;
            foreach (Dictionary<string, object> position in positions)
                InsertPosition(dbConn, position, index, ++lineNumber, isOrder);

            // A repair order gets an extra REPARATUR row keyed by the document index.
            if (request.IsRepairOrder)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, index);
                dbConn.ExecuteCommand("INSERT INTO reparatur (nummer) VALUES (:nummer)");
            }

            // The basket is removed only after the head and all positions are written. Example:
            // with deleteBasket false, the same TANINX could be turned into a second document.
            if (deleteBasket)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("taninx", GarletixDBType.Number, request.TanInx);
                dbConn.ExecuteCommand("DELETE FROM warenkorb WHERE taninx = :taninx");
            }

            response.OK = true;
            response.DocumentNumber = documentNumber;
            return response;
        }

        /// <summary>
        /// The document position (columns of ANGEBOTSPOSITIONEN) of a basket line: the item's
        /// data, quantity, net and gross unit and total prices by the line's VAT code and the
        /// rates; the totals are added to totalNet and totalVat.
        /// </summary>
        private static Dictionary<string, object> Position(DBConnect dbConn, DataRow line, Dictionary<int, double> rates, PriceSchemaEnum priceSchema, bool withVat, ref decimal totalNet, ref decimal totalVat)
        {
            // Item master data is looked up by item number; an unknown item leaves item null. Line
            // values then take precedence, and the item only fills the gaps.
            string itemNumber = Converter.ParseStringN(Value(line, "ARTIKELNUMMER"));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            DataTable itemTable = dbConn.FillTable("SELECT nummer, bezeichnung1, bezeichnung2, ustcode, hersteller, ek FROM artikelstamm WHERE artikelnummer = :artikelnummer");
            DataRow item = itemTable.HasValues() ? itemTable.Rows[0] : null;

            // The quantity is VK_MENGE when set, else MENGE.
            decimal quantity = Converter.ParseDecimalN(Value(line, "VK_MENGE")) ?? Converter.ParseDecimalNvl(Value(line, "MENGE"));
            // The VAT code comes from the line, else the item, else 0. The rate is the unit's rate
            // for that code, or 0 when the table lacks it.
            int vatCode = Converter.ParseIntN(Value(line, "USTCODE")) ?? (item != null ? Converter.ParseIntN(item["USTCODE"]) : null) ?? 0;
            decimal rate = rates.ContainsKey(vatCode) ? (decimal)rates[vatCode] : 0m;
            decimal? net = Converter.ParseDecimalN(Value(line, "NETTOPREIS"));
            decimal? gross = Converter.ParseDecimalN(Value(line, "NETTOPREIS_INKL"));
            // Since && binds before ||, net is derived from gross either under the gross price
            // schema with a gross price, or whenever the line has no net price. Example: gross 12
            // at 20 % gives 12 × 100 / 120 = 10.0000. Otherwise gross is derived from net: net 10
            // at 20 % gives 12.0000.
            if (priceSchema == PriceSchemaEnum.Brutto && gross.HasValue || !net.HasValue)
                net = Math.Round((gross ?? 0m) * 100m / (100m + rate), 4);
            else
                gross = Math.Round(net.Value * (100m + rate) / 100m, 4);
            // Unit prices are rounded to four places and totals to two. Example: net 10, gross 12,
            // quantity 3 gives a total of 30.00, a gross total of 36.00 and 6.00 added to
            // totalVat.
            decimal total = Math.Round(net.Value * quantity, 2);
            decimal totalGross = withVat ? Math.Round(gross.Value * quantity, 2) : total;
            totalNet += total;
            totalVat += totalGross - total;

            // The keys are ANGEBOTSPOSITIONEN column names. InsertPosition turns every key into
            // both a column and a parameter, so a key added here is inserted as a column.
            return new Dictionary<string, object>()
            {
                { "anummer", item != null ? item["NUMMER"] : null },
                { "artikelnummer", itemNumber },
                { "bezeichnung", Converter.ParseStringN(Value(line, "BEZEICHNUNG1")) ?? (item != null ? Converter.ParseStringN(item["BEZEICHNUNG1"]) : null) },
                { "bezeichnung2", Converter.ParseStringN(Value(line, "BEZEICHNUNG2")) ?? (item != null ? Converter.ParseStringN(item["BEZEICHNUNG2"]) : null) },
                { "hersteller", item != null ? item["HERSTELLER"] : null },
                { "code", Converter.ParseStringN(Value(line, "CODE")) ?? "A" },
                { "vk_stueck", quantity },
                { "stueck", quantity },
                { "vk_meh", Value(line, "VK_MEH") },
                { "preis", Value(line, "BRUTTOPREIS") },
                { "rabatt", Value(line, "RABATT") },
                { "vk_preis", net.Value },
                { "vk_preis_inkl", gross.Value },
                { "gesamtpreis", total },
                { "gesamtpreis_inkl", totalGross },
                { "ustcode", vatCode },
                { "ustsatz", withVat ? rate : 0m },
                { "ek", Value(line, "EK") ?? (item != null ? item["EK"] : null) },
                { "lager", Value(line, "LAGER") },
                { "lagerort", Value(line, "LAGERORT") },
                { "ss_referenz", Value(line, "SS_REFERENZ") },
                { "zusatz", Converter.ParseBool(Value(line, "ZUSATZ")) ? 1 : 0 },
                { "rabattfaehig", Value(line, "RABATTFAEHIG") }
            };
        }

        /// <summary>
        /// Inserts the position into ANGEBOTSPOSITIONEN of the document index as line lineNumber
        /// (new APOSINX, nothing delivered or consigned yet); returns its APOSINX.
        /// </summary>
        private static long InsertPosition(DBConnect dbConn, Dictionary<string, object> position, long index, int lineNumber, bool isOrder)
        {
            // Each position gets its own APOSINX, plus the fixed head link, line number and zero
            // states. These are added to the same dictionary Position returned.
            long aposinx = dbConn.NeuerIndex("APOSINX", true);
            position["aposinx"] = aposinx;
            position["nummer"] = index;
            position["zeilennummer"] = lineNumber;
            position["auftrag"] = isOrder ? 1 : 0;
            position["bg"] = 0;
            position["pe"] = 1;
            position["geliefert"] = 0;
            position["kommissioniert"] = 0;
            position["erledigt"] = 0;
            dbConn.CreateCommand();
            // The parameter names and the column list both come from the dictionary's keys. Both
            // enumerate the same dictionary, so columns and values stay in the same order.
            foreach (KeyValuePair<string, object> column in position)
                dbConn.AddParameter(column.Key, column.Value);
            dbConn.ExecuteCommand("INSERT INTO angebotspositionen (" + string.Join(", ", position.Keys) + ") VALUES (:" + string.Join(", :", position.Keys) + ")");
            return aposinx;
        }

        /// <summary>The value of a basket column; null when the basket has no such column.</summary>
        private static object Value(DataRow row, string column)
        {
            // A DBNull value is also returned as null, so callers can use ?? fallbacks for both
            // missing and empty columns.
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? row[column] : null;
        }

        /// <summary>The ten parts of a tab-separated free address (missing parts null).</summary>
        private static string[] SplitAddress(string address)
        {
            // Empty parts become null, and parts beyond the tenth are ignored. Example: "A\t\tB"
            // gives A, null, B and then seven nulls.
            string[] parts = address.Split('\t');
            string[] result = new string[10];
            for (int i = 0; i < result.Length && i < parts.Length; i++)
                result[i] = string.IsNullOrEmpty(parts[i]) ? null : parts[i];
            return result;
        }

        /// <summary>
        /// The address of a further address of a customer (KUNDEN_ADRESSEN) or of a customer
        /// (KUNDEN), in the parts of a free address; null when there is none.
        /// </summary>
        private static string[] ReadAddress(DBConnect dbConn, double number, AddressFromEnum from)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, number);
            // The table is one of two fixed names chosen by the enum: KUNDEN for DifferentAddress,
            // else KUNDEN_ADRESSEN.
            string table = from == AddressFromEnum.DifferentAddress ? "kunden" : "kunden_adressen";
            DataTable address = dbConn.FillTable("SELECT name1, zhd, name2, strasse, postfach, land, plz, ort, email, telefon FROM " + table + " WHERE nummer = :nummer");
            if (!address.HasValues())
                return null;
            string[] result = new string[10];
            // The selected columns are in the same order as the free-address parts, so column i
            // fills part i. Example: ZHD fills part 1 (attention of) and TELEFON fills part 9
            // (phone).
            for (int i = 0; i < result.Length; i++)
                result[i] = Converter.ParseStringN(address.Rows[0][i]);
            return result;
        }
    }
}
