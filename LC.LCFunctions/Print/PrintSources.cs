using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using PrintTypes = WELROFEN.Globals.Constants.PrintTypes;

namespace LC.LCFunctions.Print
{
    /// <summary>
    /// Print source of offers and orders.
    /// </summary>
    public static class OffersOrder
    {
        /// <summary>
        /// The data an offer's or order's report is filled from: ANGEBOTE (the document with its
        /// customer's accounting number FIBU_NR, agent's name VERTRETERNAME, texts of the delivery and
        /// payment terms, VAT line USTBERECHNUNG, subtotal ZWISCHENSUMME of the positions and the
        /// document discount ANGRABATT, the unit's layout DRUCKLAYOUT), ANGEBOTSPOSITIONEN (item
        /// positions only, code A/S/X/G and no assembly parts, unless withAllPositions; the item's
        /// picture name BILD and an empty ARTIKELBILD), KUNDEN, FILIALEN, OE (LOGO, FUSS_LOGO),
        /// GRUNDLAGEN (when it has a row) and the labels DOK_TITEL/DOK_TITEL2 in the language
        /// (else the document's). An order confirmation is printed of orders only: an offer, or a
        /// number that does not exist, gives an empty data set. useLayoutPerOrgUnit tells whether
        /// the document's unit has a layout of its own; printSourceInfo lists the tables and rows.
        /// </summary>
        public static DataSet GetPrintSource(DBConnect dbConn, long orderNumber, PrintTypes printType, bool withAllPositions, LC.Globals.DTO.SystemSettings settings, string language, out bool useLayoutPerOrgUnit, out string printSourceInfo)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            DataSet result = new DataSet();
            useLayoutPerOrgUnit = false;
            printSourceInfo = string.Empty;

            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, orderNumber);
            DataTable document = dbConn.FillTable("SELECT a.*, a.kundennummer AS fibu_nr, (SELECT v.name FROM vertreter v WHERE v.nummer = a.vertreter) AS vertretername, (SELECT l.text FROM lbedingungen l WHERE l.lbedingung = a.lieferbed) AS lieferbedingung, (SELECT z.text FROM zbedingungen z WHERE z.zbedingung = a.zahlungsbed) AS zahlungsbedingung, (SELECT f.drucklayout FROM filialen f WHERE f.nummer = a.mdtnr) AS drucklayout FROM angebote a WHERE a.angebotsnummer = :angebotsnummer");
            if (!document.HasValues() || printType == PrintTypes.OrderConfirmation && !Converter.ParseBool(document.Rows[0]["AUFTRAG"]))
                return result;
            document.TableName = "ANGEBOTE";
            DataRow head = document.Rows[0];

            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, head["NUMMER"]);
            DataTable positions = dbConn.FillTable("SELECT p.*, (SELECT s.grafik1 FROM artikelstamm s WHERE s.artikelnummer = p.artikelnummer) AS artikelgrafik FROM angebotspositionen p WHERE p.nummer = :nummer"
                + (withAllPositions ? string.Empty : " AND NVL(p.code, 'A') IN ('A','S','X','G') AND NVL(p.bg, 0) != 2") + " ORDER BY p.zeilennummer, p.aposinx");
            positions.TableName = "ANGEBOTSPOSITIONEN";
            positions.Columns.Add("ARTIKELBILD", typeof(byte[]));
            foreach (DataRow position in positions.Rows)
            {
                if (position["BILD"] == DBNull.Value)
                    position["BILD"] = position["ARTIKELGRAFIK"];
            }

            // Computed columns of the head
            decimal subtotal = positions.Rows.Cast<DataRow>().Sum(p => Converter.ParseDecimalNvl(p["GESAMTPREIS"]));
            document.Columns.Add("SACHB_NAME", typeof(string));
            document.Columns.Add("WAEHRUNG2", typeof(string));
            document.Columns.Add("USTBERECHNUNG", typeof(string));
            document.Columns.Add("ZWISCHENSUMME", typeof(decimal));
            document.Columns.Add("ANGRABATT", typeof(decimal));
            head["ZWISCHENSUMME"] = subtotal;
            head["ANGRABATT"] = subtotal - Converter.ParseDecimalNvl(head["GESAMTVK"]);
            head["USTBERECHNUNG"] = string.Join("; ", positions.Rows.Cast<DataRow>()
                .Where(p => Converter.ParseDecimalNvl(p["USTSATZ"]) != 0)
                .GroupBy(p => Converter.ParseDecimalNvl(p["USTSATZ"]))
                .Select(g => string.Format(CultureInfo.InvariantCulture, "{0:0.##} % USt. von {1:0.00}", g.Key, g.Sum(p => Converter.ParseDecimalNvl(p["GESAMTPREIS"])))));
            useLayoutPerOrgUnit = !string.IsNullOrWhiteSpace(Converter.ParseStringN(head["DRUCKLAYOUT"]));

            result.Tables.Add(document);
            result.Tables.Add(positions);
            result.Tables.Add(PrintFunctions.GetCustomerTable(dbConn, head["KUNDENNUMMER"]));
            result.Tables.Add(PrintFunctions.GetOrgUnitTable(dbConn, head["MDTNR"]));
            DataTable ou = new DataTable("OE");
            ou.Columns.Add("LOGO", typeof(byte[]));
            ou.Columns.Add("FUSS_LOGO", typeof(byte[]));
            ou.Rows.Add(ou.NewRow());
            result.Tables.Add(ou);
            PrintFunctions.AddCompanyTable(dbConn, result);
            PrintFunctions.AddDokTitel(dbConn, result, language ?? Converter.ParseStringN(head["SPRACHE"]));

            printSourceInfo = string.Join(";", result.Tables.Cast<DataTable>().Select(t => t.TableName + ":" + t.Rows.Count));
            return result;
        }
    }

    /// <summary>
    /// Print source of delivery notes.
    /// </summary>
    public static class DeliveryNote
    {
        /// <summary>
        /// The data a delivery note's report (or the contract confirmation) is filled from:
        /// LIEFERSCHEINE, LSPOSITIONEN (with the unit price VK_PREIS of the order position of the
        /// item), KUNDEN and FILIALEN of the (first) order delivered, GRUNDLAGEN (when it has a row)
        /// and the labels DOK_TITEL/DOK_TITEL2 in the language (else the order's). An empty data set
        /// when there is no such delivery note.
        /// </summary>
        public static DataSet GetPrintSource(DBConnect dbConn, long deliveryNoteNumber, LC.Globals.DTO.SystemSettings settings, string language)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            DataSet result = new DataSet();
            dbConn.CreateCommand();
            dbConn.AddParameter("lsnummer", GarletixDBType.Number, deliveryNoteNumber);
            DataTable note = dbConn.FillTable("SELECT * FROM lieferscheine WHERE lsnummer = :lsnummer");
            if (!note.HasValues())
                return result;
            note.TableName = "LIEFERSCHEINE";

            dbConn.CreateCommand();
            dbConn.AddParameter("lsindex", GarletixDBType.Number, note.Rows[0]["INX"]);
            DataTable positions = dbConn.FillTable("SELECT lp.*, (SELECT MAX(p.vk_preis) FROM angebote a, angebotspositionen p WHERE a.nummer = p.nummer AND a.angebotsnummer = lp.auftragsnummer AND p.artikelnummer = lp.artikelnummer) AS vk_preis FROM lspositionen lp WHERE lp.lsindex = :lsindex ORDER BY lp.artikelnummer");
            positions.TableName = "LSPOSITIONEN";

            object customerNumber = null, ouNumber = note.Rows[0]["MDTNR"], orderLanguage = null;
            if (positions.HasValues())
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, positions.Rows[0]["AUFTRAGSNUMMER"]);
                DataTable order = dbConn.FillTable("SELECT kundennummer, mdtnr, sprache FROM angebote WHERE angebotsnummer = :angebotsnummer");
                if (order.HasValues())
                {
                    customerNumber = order.Rows[0]["KUNDENNUMMER"];
                    if (ouNumber == DBNull.Value)
                        ouNumber = order.Rows[0]["MDTNR"];
                    orderLanguage = order.Rows[0]["SPRACHE"];
                }
            }

            result.Tables.Add(note);
            result.Tables.Add(positions);
            if (customerNumber != null)
                result.Tables.Add(PrintFunctions.GetCustomerTable(dbConn, customerNumber));
            result.Tables.Add(PrintFunctions.GetOrgUnitTable(dbConn, ouNumber));
            PrintFunctions.AddCompanyTable(dbConn, result);
            PrintFunctions.AddDokTitel(dbConn, result, language ?? Converter.ParseStringN(orderLanguage));
            return result;
        }
    }

    /// <summary>
    /// Print source of gift cards.
    /// </summary>
    public static class GiftCard
    {
        /// <summary>
        /// The data a gift card's report is filled from: GUTSCHEINE (the cards sold with the order,
        /// only that of the order position when orderItemIndex is above 0, not cancelled; with the
        /// order's currency WAEHRUNG), KUNDEN and FILIALEN of the order. An empty data set when the
        /// order has no such card.
        /// </summary>
        public static DataSet GetPrintSource(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, long orderNumber, long orderItemIndex)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            DataSet result = new DataSet();
            dbConn.CreateCommand();
            dbConn.AddParameter("angebotsnummer", GarletixDBType.Number, orderNumber);
            string sql = "SELECT g.gutscheinnummer, g.betrag, g.datum, a.waehrung, a.kundennummer, a.mdtnr FROM gutscheine g, angebote a WHERE g.angebotsnummer = a.angebotsnummer AND a.angebotsnummer = :angebotsnummer AND g.betrag > 0 AND NVL(g.storno, 0) = 0";
            if (orderItemIndex > 0)
            {
                sql += " AND g.aposinx = :aposinx";
                dbConn.AddParameter("aposinx", GarletixDBType.Number, orderItemIndex);
            }
            DataTable cards = dbConn.FillTable(sql + " ORDER BY g.inx");
            if (!cards.HasValues())
                return result;
            cards.TableName = "GUTSCHEINE";
            result.Tables.Add(cards);
            result.Tables.Add(PrintFunctions.GetCustomerTable(dbConn, cards.Rows[0]["KUNDENNUMMER"]));
            result.Tables.Add(PrintFunctions.GetOrgUnitTable(dbConn, cards.Rows[0]["MDTNR"]));
            return result;
        }
    }
}
