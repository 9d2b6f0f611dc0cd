using System;
using System.Data;
using System.IO;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.Print
{
    /// <summary>
    /// Parts of the print sources of documents: the labels of the documents (DOK_TITEL) and the
    /// logos of the company and its organisational units.
    /// </summary>
    public static class PrintFunctions
    {
        /// <summary>The labels every document's DOK_TITEL table holds (the reports read each).</summary>
        private static readonly string[] DocumentTitleFields =
        {
            "AB", "NUMMER", "DATUM", "KUNDENNUMMER", "FIBU", "UIDK", "UIDE", "SACHBEARBEITER", "VERTRETER", "VERSANDART",
            "BESTELLNUMMER", "ARTIKELBEZEICHNUNG", "MENGE", "EINHEIT", "EINZELPREIS", "GESAMTPREIS", "SEITE", "NETTOPREIS",
            "EAN_NUMMER", "NETTOSUMME", "UST", "GESAMTSUMME", "LBED", "ZBED", "LADR", "RADR", "KLS", "TECH_ZUST",
            "AUFTRAGSNUMMER", "LAGER", "GESAMTGEWICHT", "KG", "STEUERNUMMER", "RE", "LIEFERSCHEINNUMMER", "BES", "KOPIE",
            "ZWISCHENSUMME", "RABATT"
        };

        /// <summary>The labels of DOK_TITEL2.</summary>
        private static readonly string[] DocumentTitle2Fields = { "ORIGINAL" };

        /// <summary>
        /// Adds (or replaces) the tables DOK_TITEL and DOK_TITEL2 of the data set: one row with a
        /// column per label, its text from table DOK_TITEL in the language (SPRACHE), else the
        /// default text (SPRACHE NULL), else empty. Labels the table holds beyond the known ones
        /// become further columns.
        /// </summary>
        public static void AddDokTitel(DBConnect dbConn, DataSet dataSet, string language)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = dataSet ?? throw new ArgumentNullException(nameof(dataSet));
            dbConn.CreateCommand();
            dbConn.AddParameter("sprache", GarletixDBType.Varchar, language);
            DataTable texts = dbConn.FillTable("SELECT tabelle, feld, text FROM dok_titel WHERE sprache IS NULL OR sprache = :sprache ORDER BY CASE WHEN sprache IS NULL THEN 0 ELSE 1 END");
            AddTitleTable(dataSet, "DOK_TITEL", DocumentTitleFields, texts);
            AddTitleTable(dataSet, "DOK_TITEL2", DocumentTitle2Fields, texts);
        }

        private static void AddTitleTable(DataSet dataSet, string tableName, string[] fields, DataTable texts)
        {
            if (dataSet.Tables.Contains(tableName))
                dataSet.Tables.Remove(tableName);
            DataTable table = new DataTable(tableName);
            foreach (string field in fields)
                table.Columns.Add(field, typeof(string));
            DataRow row = table.NewRow();
            // Language rows come after the default rows and overwrite them.
            foreach (DataRow text in texts.Rows)
            {
                if (!string.Equals(Converter.ParseString(text["TABELLE"]), tableName, StringComparison.OrdinalIgnoreCase))
                    continue;
                string field = Converter.ParseString(text["FELD"]).ToUpperInvariant();
                if (!table.Columns.Contains(field))
                    table.Columns.Add(field, typeof(string));
                row[field] = Converter.ParseString(text["TEXT"]);
            }
            table.Rows.Add(row);
            dataSet.Tables.Add(table);
        }

        /// <summary>
        /// The logo file of the company folder (Logos below SystemSettings.CompanyPath, or the path
        /// itself when it is absolute); null without a name or file.
        /// </summary>
        public static byte[] GetLogo(DBConnect dbConn, LC.Globals.DTO.SystemSettings settings, string fileName)
        {
            if (string.IsNullOrWhiteSpace(fileName))
                return null;
            string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(settings?.CompanyPath ?? string.Empty, "Logos", fileName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        /// <summary>
        /// The logo stored with the organisational unit (FILIALEN.LOGO); null when none.
        /// </summary>
        public static byte[] GetLogoFromOrgUnit(DBConnect dbConn, long? ouNumber)
        {
            return ouNumber.HasValue ? OrgUnitPicture(dbConn, "logo", ouNumber.Value) : null;
        }

        /// <summary>
        /// The footer logo stored with the organisational unit (FILIALEN.FUSS_LOGO); null when none.
        /// </summary>
        public static byte[] GetFooterLogoFromOrgUnit(DBConnect dbConn, double ouNumber)
        {
            return double.IsNaN(ouNumber) ? null : OrgUnitPicture(dbConn, "fuss_logo", ouNumber);
        }

        private static byte[] OrgUnitPicture(DBConnect dbConn, string column, double ouNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, ouNumber);
            return dbConn.ExecuteScalar("SELECT " + column + " FROM filialen WHERE nummer = :nummer") as byte[];
        }

        /// <summary>
        /// The organisational unit's row for the reports (FILIALEN: MBEZ1/MBEZ2 its names, address,
        /// logo file names, own layout); an empty row when there is no such unit.
        /// </summary>
        internal static DataTable GetOrgUnitTable(DBConnect dbConn, object ouNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, ouNumber);
            DataTable table = dbConn.FillTable("SELECT nummer, name1 AS mbez1, name2 AS mbez2, strasse, land, plz, ort, firmenlogo, fusslogo, drucklayout FROM filialen WHERE nummer = :nummer");
            table.TableName = "FILIALEN";
            if (table.Rows.Count == 0)
                table.Rows.Add(table.NewRow());
            return table;
        }

        /// <summary>
        /// The customer's row for the reports (KUNDEN: names, PO box, street, post code, city,
        /// country as LIEFERLAND).
        /// </summary>
        internal static DataTable GetCustomerTable(DBConnect dbConn, object customerNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            DataTable table = dbConn.FillTable("SELECT nummer, name1, name2, postfach, strasse, plz, ort, land AS lieferland, email FROM kunden WHERE nummer = :nummer");
            table.TableName = "KUNDEN";
            return table;
        }

        /// <summary>
        /// Adds the company's base data (GRUNDLAGEN) to the data set when it has a row.
        /// </summary>
        internal static void AddCompanyTable(DBConnect dbConn, DataSet dataSet)
        {
            dbConn.CreateCommand();
            DataTable table = dbConn.FillTable("SELECT firma1, firma2, strasse, plz, ort, land, uid_land, uid_code FROM grundlagen");
            if (table.Rows.Count > 0)
            {
                table.TableName = "GRUNDLAGEN";
                dataSet.Tables.Add(table);
            }
        }

        /// <summary>
        /// Prints labels of the item (one when no quantity is given) on the print server of the
        /// call (request.Context.PrintServer).
        /// </summary>
        /// <exception cref="GarletixException">6001: the item does not exist; or the print server's error.</exception>
        public static PrintItemLabelsResponse PrintItemLables(PrintItemLabelsRequest request)
        {
            _ = request ?? throw new ArgumentNullException(nameof(request));
            if (string.IsNullOrWhiteSpace(request.ItemNumber))
            {
                throw new ArgumentNullException("request.ItemNumber");
            }
            if (!MasterData.Items.Items.ExistsItem(request.Context.DbConn, request.ItemNumber))
            {
                throw new GarletixException("Der Artikel <XXX> existiert nicht!", 6001, new LC.Globals.Replacement("XXX", request.ItemNumber));
            }
            request.Context.PrintServer.PrintItemLabelFromStockLoc(request.ItemNumber, null, null, null, null, null, request.Quantity ?? 1, request.PrintLayout, request.PrinterName);
            return new PrintItemLabelsResponse();
        }
    }

    /// <summary>
    /// Pictures of items for printed documents.
    /// </summary>
    public static class PictureFunctions
    {
        /// <summary>
        /// The item's picture file: the picture name given, else the item's first picture
        /// (ARTIKELSTAMM.GRAFIK1), below the root folder (else SystemSettings.ItemMasterData.
        /// ItemPicturePathRoot); null when there is no such file.
        /// </summary>
        public static byte[] GetItemPictureByName(DBConnect dbConn, string itemNumber, string pictureName, string rootPath, LC.Globals.DTO.SystemSettings settings)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (string.IsNullOrWhiteSpace(pictureName) && !string.IsNullOrEmpty(itemNumber))
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                pictureName = Converter.ParseStringN(dbConn.ExecuteScalar("SELECT grafik1 FROM artikelstamm WHERE artikelnummer = :artikelnummer"));
            }
            if (string.IsNullOrWhiteSpace(pictureName))
                return null;
            string path = Path.Combine(rootPath ?? settings?.ItemMasterData.ItemPicturePathRoot ?? string.Empty, pictureName);
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }
    }
}
