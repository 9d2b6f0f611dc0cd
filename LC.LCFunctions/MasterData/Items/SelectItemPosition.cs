using System;
using System.Collections.Generic;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    /// <summary>
    /// The data of an item as a document or basket position takes it, with its follow-up items.
    /// </summary>
    public static class SelectItemPosition
    {
        /// <summary>
        /// An item of a position: descriptions (in the customer's language when the item has texts
        /// in it), kind, stock unit, stock and default stock location, and as a follow-up item its
        /// quantity per unit of the main item and whether it is mandatory / keeps its quantity.
        /// </summary>
        public class ItemInfo
        {
            public string Artikelnummer { get; set; }
            public string ArtikelArt { get; set; }
            public string Bezeichnung1 { get; set; }
            public string Bezeichnung2 { get; set; }
            public string Bezeichnung3 { get; set; }
            public string LagerMengeneinheit { get; set; }
            public double? Lager { get; set; }
            public double? Lagerort { get; set; }
            /// <summary>The quantity of the position (1 for the main item).</summary>
            public double? Menge { get; set; }
            /// <summary>The follow-up item's quantity per unit of the main item (FOLGEARTIKEL.MENGE).</summary>
            public double? FolgeartikelMenge { get; set; }
            public bool IstFolgeartikelZwingend { get; set; }
            public bool IstFolgeartikelHalten { get; set; }
        }

        /// <summary>
        /// The item (first entry) and its follow-up items: those of the item (FOLGEARTIKEL) and
        /// those of its row (FOLGEARTIKEL2 by RHE_NR, valid today), each once and not the item
        /// itself. Empty when the item does not exist. The price customers and the organisational
        /// unit are not needed for these data (the basket finds the lines' prices itself).
        /// </summary>
        public static List<ItemInfo> GetItemPositionData(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long? priceCustomerNumber, long? customerNumber, int? ouNumber, string language)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            const string columns = "a.artikelnummer, a.artikelart, nvl(t.bezeichnung1, a.bezeichnung1) AS bezeichnung1, nvl(t.bezeichnung2, a.bezeichnung2) AS bezeichnung2, nvl(t.bezeichnung3, a.bezeichnung3) AS bezeichnung3, a.mengeneinheit, a.lager, nvl(d.lagerort, l.def_lagerort) AS lagerort";
            const string joins = " LEFT JOIN artikeltext t ON t.artikelnummer = a.artikelnummer AND t.sprache = :sprache LEFT JOIN lager l ON l.nummer = a.lager LEFT JOIN defaultlager d ON d.lager = a.lager AND d.artikelnummer = a.artikelnummer";
            List<ItemInfo> result = new List<ItemInfo>();

            dbConn.CreateCommand();
            dbConn.AddParameter("sprache", GarletixDBType.Varchar, language ?? string.Empty);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            DataTable main = dbConn.FillTable("SELECT " + columns + ", a.rhe_nr FROM artikelstamm a" + joins + " WHERE a.artikelnummer = :artikelnummer");
            if (!main.HasValues())
                return result;
            ItemInfo item = Read(main.Rows[0]);
            item.Menge = 1;
            result.Add(item);

            dbConn.CreateCommand();
            dbConn.AddParameter("sprache", GarletixDBType.Varchar, language ?? string.Empty);
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("rhe_nr", GarletixDBType.Varchar, main.Rows[0]["RHE_NR"].ParseStringN());
            dbConn.AddParameter("heute", GarletixDBType.Date, DateTime.Today);
            DataTable followUps = dbConn.FillTable("SELECT " + columns + ", f.menge AS fa_menge, f.zwingend, f.halten FROM folgeartikel f JOIN artikelstamm a ON a.artikelnummer = f.folgeartikel" + joins
                + " WHERE f.artikelnummer = :artikelnummer AND f.folgeartikel <> :artikelnummer"
                + " UNION ALL SELECT " + columns + ", f.menge AS fa_menge, f.zwingend, f.halten FROM folgeartikel2 f JOIN artikelstamm a ON a.artikelnummer = f.artikelnummer" + joins
                + " WHERE f.rhe_nr = :rhe_nr AND f.artikelnummer <> :artikelnummer AND (f.gueltig_von IS NULL OR f.gueltig_von <= :heute) AND (f.gueltig_bis IS NULL OR f.gueltig_bis >= :heute)");
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow row in followUps.Rows)
            {
                ItemInfo followUp = Read(row);
                if (!seen.Add(followUp.Artikelnummer))
                    continue;
                followUp.FolgeartikelMenge = row["FA_MENGE"].ParseDoubleN();
                followUp.Menge = followUp.FolgeartikelMenge;
                followUp.IstFolgeartikelZwingend = row["ZWINGEND"].ParseBool();
                followUp.IstFolgeartikelHalten = row["HALTEN"].ParseBool();
                result.Add(followUp);
            }
            return result;
        }

        private static ItemInfo Read(DataRow row)
        {
            return new ItemInfo
            {
                Artikelnummer = row["ARTIKELNUMMER"].ParseStringN(),
                ArtikelArt = row["ARTIKELART"].ParseStringN(),
                Bezeichnung1 = row["BEZEICHNUNG1"].ParseStringN(),
                Bezeichnung2 = row["BEZEICHNUNG2"].ParseStringN(),
                Bezeichnung3 = row["BEZEICHNUNG3"].ParseStringN(),
                LagerMengeneinheit = row["MENGENEINHEIT"].ParseStringN(),
                Lager = row["LAGER"].ParseDoubleN(),
                Lagerort = row["LAGERORT"].ParseDoubleN()
            };
        }
    }
}
