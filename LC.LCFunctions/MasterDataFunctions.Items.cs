/*
 * Reads one row of the item master by item number and maps it onto the older-style fields of the
 * nested Items class, throwing GarletixException 9539 when the item is missing. Select binds the
 * item number, fills a table with nine columns, clears the command and then maps the first row:
 * description and unit as strings, dimensions and weight as nullable decimals, and the
 * serial-number and lot flags as booleans.
 */
using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    public static partial class MasterDataFunctions
    {
        /// <summary>Item master data (table ARTIKELSTAMM) in the fields of the older item functions.</summary>
        public class Items
        {
            public string sArtikelnummer { get; set; }
            public string sBezeichnung1 { get; set; }
            public decimal? nLaenge { get; set; }
            public decimal? nBreite { get; set; }
            public decimal? nDicke { get; set; }
            public decimal? nGewicht { get; set; }
            /// <summary>The stock quantity unit (MENGENEINHEIT).</summary>
            public string sLagerMengeneinheit { get; set; }
            /// <summary>Whether the item is kept by serial numbers (SERIENNUMMERNPFLICHT).</summary>
            public bool bSA { get; set; }
            /// <summary>Whether the item is kept by lots (CHARGENPFLICHT).</summary>
            public bool bCA { get; set; }

            /// <summary>The item of the number; GarletixException (9539) when there is none.</summary>
            public static Items Select(DBConnect dbConn, string itemNumber, LC.Globals.DTO.SystemSettings systemSettings)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                dbConn.CreateCommand();
                dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
                DataTable dt = dbConn.FillTable("SELECT artikelnummer, bezeichnung1, laenge, breite, dicke, gewicht, mengeneinheit, seriennummernpflicht, chargenpflicht FROM artikelstamm WHERE artikelnummer = :artikelnummer");
                // The command is cleared right after the fill, so the connection is reset both
                // when a row comes back and when the missing-item exception is thrown below.
                dbConn.ClearCommand();
                // A null or unknown item number matches no row (an SQL comparison with NULL is
                // never true), so it ends here with the number put in place of the XXX
                // placeholder.
                if (dt.Rows.Count == 0)
                    throw new GarletixException("Der Artikel <XXX> existiert nicht!", 9539, new LC.Globals.Replacement("XXX", itemNumber));
                // Only the first row is mapped; any further rows with the same item number are
                // ignored.
                DataRow row = dt.Rows[0];
                return new Items
                {
                    sArtikelnummer = row["ARTIKELNUMMER"].ParseStringN(),
                    sBezeichnung1 = row["BEZEICHNUNG1"].ParseStringN(),
                    nLaenge = row["LAENGE"].ParseDecimalN(),
                    nBreite = row["BREITE"].ParseDecimalN(),
                    nDicke = row["DICKE"].ParseDecimalN(),
                    nGewicht = row["GEWICHT"].ParseDecimalN(),
                    sLagerMengeneinheit = row["MENGENEINHEIT"].ParseStringN(),
                    bSA = row["SERIENNUMMERNPFLICHT"].ParseBool(),
                    bCA = row["CHARGENPFLICHT"].ParseBool()
                };
            }
        }
    }
}
