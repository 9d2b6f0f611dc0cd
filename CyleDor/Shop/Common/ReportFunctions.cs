/*
 * Copies values out of DataSet rows into named fields of an ActiveReports SectionReport. Every
 * write goes through AddField, which creates the field and assigns its value, and which does
 * nothing when the report is null. AddStaticFields maps every column of a table's first row to a
 * field named "Table.Column", while SetDocTitles and SetStaticFields map chosen columns to fixed
 * field names and build combined address and header strings. Only the first row of each table is
 * ever read.
 */
using System;
using System.Linq;
using GrapeCity.ActiveReports;
using System.Data;
namespace CyleDor.Shop.Common
{
    public static class ReportFunctions
    {
        /// <summary>
        /// The value is stored as given, so a DBNull from a row becomes the field value unchanged.
        /// </summary>
        public static void AddField(SectionReport report, string name, Object value)
        {
            if (report != null)
            {
                report.Fields.Add(name);
                report.Fields[name].Value = value;
            }
        }
        public static void AddStaticFields(SectionReport report, DataSet ds) //Adds Fields for filling in ActiveReport including Datatable name
        {
            // A null DataSet or one with no tables adds nothing; otherwise each table is handled
            // by the overload below, by name.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataTable dt in ds.Tables)
                {
                    AddStaticFields(report, ds, dt.TableName);
                }
            }
        }
        public static void AddStaticFields(SectionReport report, DataSet ds, string table)
        {
            // Only the first row is used, and a table with zero rows adds no fields. Example:
            // table KUNDEN with column ORT yields field "KUNDEN.ORT" holding Rows[0]["ORT"].
            if (ds != null && ds.Tables[table].Rows.Count > 0)
            {
                foreach (DataColumn dc in ds.Tables[table].Columns)
                {
                    string fieldname = table + "." + dc.ColumnName;
                    object contents = ds.Tables[table].Rows[0][dc.ColumnName];
                    AddField(report, fieldname, contents);
                }
            }
        }
        public static void SetDocTitles(SectionReport report, DataSet ds)
        {
            // Expects DOK_TITEL to exist with at least one row; unlike the other methods, nothing
            // is checked here before Rows[0] is read.
            DataRow row = ds.Tables["DOK_TITEL"].Rows[0];
            AddField(report, "DOK.AB", row["AB"]);
            AddField(report, "DOK.NUMMER", row["NUMMER"]);
            AddField(report, "DOK.DATUM", row["DATUM"]);
            AddField(report, "DOK.KUNDENNUMMER", row["KUNDENNUMMER"]);
            AddField(report, "DOK.FIBUNR", row["FIBU"]);
            AddField(report, "DOK.UIDK", row["UIDK"]);
            // Field names do not always match column names, e.g. DOK.UID reads UIDE and DOK.MWST
            // reads UST.
            AddField(report, "DOK.UID", row["UIDE"]);
            AddField(report, "DOK.SACHBEARB", row["SACHBEARBEITER"]);
            AddField(report, "DOK.VERTRETER", row["VERTRETER"]);
            AddField(report, "DOK.VERSANDART", row["VERSANDART"]);
            AddField(report, "DOK.BESTNR", row["BESTELLNUMMER"]);
            AddField(report, "DOK.ARTIKELBEZ", row["ARTIKELBEZEICHNUNG"]);
            AddField(report, "DOK.MENGE", row["MENGE"]);
            AddField(report, "DOK.EH", row["EINHEIT"]);
            AddField(report, "DOK.EINZELPREIS", row["EINZELPREIS"]);
            AddField(report, "DOK.GESPREIS", row["GESAMTPREIS"]);
            AddField(report, "DOK.SEITE", row["SEITE"]);
            AddField(report, "DOK.NETTOPREIS", row["NETTOPREIS"]);
            AddField(report, "DOK.EAN", row["EAN_NUMMER"]);
            AddField(report, "DOK.NETTOSUMME", row["NETTOSUMME"]);
            AddField(report, "DOK.MWST", row["UST"]);
            AddField(report, "DOK.GESAMTSUMME", row["GESAMTSUMME"]);
            AddField(report, "DOK.LBED", row["LBED"]);
            AddField(report, "DOK.ZBED", row["ZBED"]);
            AddField(report, "DOK.LADR", row["LADR"]);
            AddField(report, "DOK.RADR", row["RADR"]);
            AddField(report, "DOK.KLS", row["KLS"]);
            AddField(report, "DOK.TECHN", row["TECH_ZUST"]);
            AddField(report, "DOK.AUFTRNR", row["AUFTRAGSNUMMER"]);
            AddField(report, "DOK.LAGERLAGERORT", row["LAGER"]);
            AddField(report, "DOK.GESAMTGEWICHT", row["GESAMTGEWICHT"]);
            AddField(report, "DOK.KG", row["KG"]);
            AddField(report, "DOK.STEUERNR", row["STEUERNUMMER"]);
            AddField(report, "DOK.RE", row["RE"]);
            // DOK.AUFTRNR above and DOK.AUFTRAGSNUMMER here both take the AUFTRAGSNUMMER column.
            AddField(report, "DOK.AUFTRAGSNUMMER", row["AUFTRAGSNUMMER"]);
            AddField(report, "DOK.LSNUMMER", row["LIEFERSCHEINNUMMER"]);
            AddField(report, "DOK.BES", row["BES"]);
        }
        public static void SetStaticFields(SectionReport report, DataSet ds)
        {
            #region Kontakt
            if (ds.Tables.Contains("KUNDEN"))
            {
                // Contains only confirms the table exists; Rows[0] still needs at least one row.
                DataRow kdrow = ds.Tables["KUNDEN"].Rows[0];
                // DBNull.ToString() yields an empty string, so missing parts leave doubled spaces,
                // e.g. NAME1 "A", empty NAME2, POSTFACH "B" gives "A  B ...".
                AddField(report, "KUNDEN.RADR", kdrow["NAME1"].ToString() + " " + kdrow["NAME2"].ToString() + " " + kdrow["POSTFACH"].ToString() + " " + kdrow["STRASSE"].ToString() + " " + kdrow["PLZ"].ToString() + " " + kdrow["ORT"].ToString() + " " + kdrow["LIEFERLAND"].ToString());
            }
            #endregion
            #region Angebot
            if (ds.Tables.Contains("ANGEBOTE"))
            {
                DataRow dokRow = ds.Tables["ANGEBOTE"].Rows[0];
                AddField(report, "ANG.NUMMER", dokRow["ANGEBOTSNUMMER"]);
                // When DATUM is DBNull, ANG.DATUM falls back to the EEA column.
                if (dokRow["DATUM"] != null && dokRow["DATUM"] != DBNull.Value)
                {
                    AddField(report, "ANG.DATUM", dokRow["DATUM"]);
                }
                else
                {
                    AddField(report, "ANG.DATUM", dokRow["EEA"]);
                }
                AddField(report, "ANG.KNR", dokRow["KUNDENNUMMER"]);
                AddField(report, "ANG.FIBUNR", dokRow["FIBU_NR"]);
                // The two parts are joined with no separator, e.g. "X" and "123" become "X123".
                AddField(report, "ANG.UID", dokRow["UID_LAND"].ToString() + dokRow["UID_CODE"].ToString());
                AddField(report, "ANG.SACHBEARB", dokRow["SACHB_NAME"]);
                AddField(report, "ANG.VERTRETER", dokRow["VERTRETERNAME"]);
                AddField(report, "ANG.VERSANDART", dokRow["VERSANDART"]);
                AddField(report, "ANG.BESTNR", dokRow["BESTELLNUMMER"]);
                AddField(report, "ANG.KOPFTEXT", dokRow["KOPFTEXTAB"]);

                // If DATUM parses as a date it is reformatted as a short date in the current
                // culture; otherwise its raw text, empty for DBNull, is used. Example: number 17,
                // customer 42 gives "17 / 42 / " plus that date text.
                string kinfoText = dokRow["DATUM"].ToString();
                DateTime kinfoDate = new DateTime();
                if (DateTime.TryParse(kinfoText, out kinfoDate))
                {
                    kinfoText = kinfoDate.ToShortDateString().ToString();
                }
                AddField(report, "ANG.PAGEHEADER", dokRow["ANGEBOTSNUMMER"].ToString() + " / " + dokRow["KUNDENNUMMER"].ToString() + " / " + kinfoText);
                AddField(report, "ANG.HEADERCUST", dokRow["NAME1"].ToString() + " / " + dokRow["PLZ"].ToString() + " " + dokRow["ORT"]);
                AddField(report, "ANG.WAEHRUNG", dokRow["WAEHRUNG"]);
                AddField(report, "ANG.WAEHRUNG2", dokRow["WAEHRUNG2"]);
                AddField(report, "ANG.UST", dokRow["UST"]);
                AddField(report, "ANG.GESAMTVK", dokRow["GESAMTVK"]);
                AddField(report, "ANG.GESAMTVKBTTO", dokRow["GESAMTVKBTTO"]);
                AddField(report, "ANG.USTBERECHNUNG", dokRow["USTBERECHNUNG"]);
                AddField(report, "ANG.LIEFERBEDINGUNG", dokRow["LIEFERBEDINGUNG"]);
                AddField(report, "ANG.ZAHLUNGSBEDINGUNG", dokRow["ZAHLUNGSBEDINGUNG"]);
                AddField(report, "ANG.FUSSTEXT", dokRow["FUSSTEXTAB"]);
                AddField(report, "ANG.BESTELLNUMMER", dokRow["BESTELLNUMMER"]);
                // The delivery address is built only when L_N1 has text; the L_N2 and L_PF lines
                // are added only when non-empty, while street and the "L_LAND - L_PLZ L_ORT" line
                // are always appended, each on its own line.
                if (!string.IsNullOrEmpty(dokRow["L_N1"].ToString()))
                {
                    string lieferadresse = dokRow["L_N1"].ToString();
                    if (dokRow["L_N2"].ToString() != "")
                    {
                        lieferadresse = lieferadresse + "\n" + dokRow["L_N2"].ToString();
                    }
                    if (dokRow["L_PF"].ToString() != "")
                    {
                        lieferadresse = lieferadresse + "\n" + dokRow["L_PF"].ToString();
                    }
                    lieferadresse = lieferadresse + "\n" + dokRow["L_STR"].ToString() + "\n" + dokRow["L_LAND"].ToString() + " - " + dokRow["L_PLZ"].ToString() + " " + dokRow["L_ORT"].ToString();
                    AddField(report, "KUNDEN.LADR", lieferadresse);
                }
                else
                {
                    // The field is still created, with a null value, so the report finds
                    // KUNDEN.LADR either way.
                    AddField(report, "KUNDEN.LADR", null);
                }
            }
            #endregion
            #region UID
            // MANDANT takes precedence when its first row has an IS_UID_CODE value; otherwise
            // GRUNDLAGEN is used, and if neither applies no GRDLG.UID field is created.
            if (ds.Tables.Contains("MANDANT") && ds.Tables["MANDANT"].Rows.Count > 0 && ds.Tables["MANDANT"].Rows[0]["IS_UID_CODE"] != DBNull.Value)
            {
                AddField(report, "GRDLG.UID", ds.Tables["MANDANT"].Rows[0]["IS_UID_LAND"].ToString() + ds.Tables["MANDANT"].Rows[0]["IS_UID_CODE"].ToString());
            }
            else if (ds.Tables.Contains("GRUNDLAGEN"))
            {
                DataRow uidrow = ds.Tables["GRUNDLAGEN"].Rows[0];
                AddField(report, "GRDLG.UID", uidrow["UID_LAND"].ToString() + uidrow["UID_CODE"].ToString());
            }
            #endregion
            #region Filiale
            if (ds.Tables.Contains("FILIALEN") && ds.Tables["FILIALEN"].Rows.Count > 0)
            {
                DataRow filrow = ds.Tables["FILIALEN"].Rows[0];
                // MBEZ1 and MBEZ2 fill two lines, a blank line follows, then street, then
                // "LAND-PLZ ORT".
                AddField(report, "FILIALEN.ADR", filrow["MBEZ1"].ToString() + "\n" + filrow["MBEZ2"].ToString() + "\n\n" + filrow["STRASSE"].ToString() + "\n" + filrow["LAND"].ToString() + "-" + filrow["PLZ"].ToString() + " " + filrow["ORT"].ToString());
            }
            #endregion
        }
    }
}
