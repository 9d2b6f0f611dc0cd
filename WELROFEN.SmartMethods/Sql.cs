using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;

namespace WELROFEN.SmartMethods {
	/// <summary>
	/// Builds SQL text by concatenation. Column and value fragments accumulate with trailing commas
	/// until a Build call trims them.
	/// </summary>
	public class Sql {
		private CultureInfo ci;

		/// <summary>
		/// Gibt  "sql" oder "ora" zurück
		/// </summary>
		public string DB_TYPE="";

		public Sql(string DB_TYPE) {
			sColumns = "";
			sValues = "";
			this.DB_TYPE = DB_TYPE;

			// This is a copy of the invariant culture with Oracle-friendly patterns. "d" gives for
			// example "06-Mar-2005" with English month names, which matches
			// NLS_DATE_LANGUAGE=American.
			ci = new CultureInfo("");
			ci.DateTimeFormat.ShortDatePattern = "dd-MMM-yyyy";	//z.B. 6-Mär-2005 und nicht 06-03-2005
			ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";	//z.B. 14:05:00
		}


		#region Private Attributes
		// ------------------------------------------------------

		private string sColumns = "";
		private string sValues = "";
		#endregion



		#region Public Car definition methods
		// ------------------------------------------------------

		public void ResetSqlStatement() {
			sColumns = "";
			sValues = "";
		}




		public string BuildInsertStatement(string sTable) {
			// This requires at least one AddColumn call beforehand, because an empty string makes
			// Substring throw. The fields are not reset afterwards, so a second call trims another
			// character.
			sColumns = sColumns.Substring(0, sColumns.Length - 1);//letztes Komma entfernen
			sValues = sValues.Substring(0, sValues.Length - 1);//letztes Komma entfernen
			return "INSERT INTO " + sTable + "( " + sColumns + " ) values ( " + sValues + " )";
		}


		public string BuildUpdateStatement(string sTable) {
			// An empty update yields "". The caller appends the WHERE clause itself.
			if (string.IsNullOrEmpty(sColumns) == true) { return ""; }
			sColumns = sColumns.Substring(0, sColumns.Length - 1);//letztes Komma entfernen
			return "UPDATE " + sTable + " set " + sColumns;
		}







		public void AddColumnDouble(string sColumnName, double nValue) {
			string nValueString = "";

			sColumns += sColumnName + ",";

			if (double.IsNaN(nValue) == true) {
				sValues += "null,";
				return;
			}

			if (double.IsInfinity(nValue) == true) {
				// Infinity is written as 1, in the same way as the update variant.
				sValues += "1,";
				return;
			}


			// Rounded to 8 decimals, for example 0.123456789 becomes 0.12345679. The comma is then
			// swapped for a dot for cultures that use a decimal comma.
			nValue = Math.Round(nValue, 8, MidpointRounding.AwayFromZero);
			nValueString = nValue.ToString();

			nValueString = nValueString.Replace(",", ".");  //in den einzelnen Sprachversionen wird als Dezimaltrennung ein anderes Zeichen verwendet.
			sValues += nValueString + ",";
		}








		/// <summary>
		/// Fügt einen Datum-Column in den Insert-Statement ein, wobei die Systemuhrzeit (Zeit des Datums) ignoriert wird.
		/// </summary>
		/// <param name="sColumnName"> Column in der SQL-Datenbank </param>
		/// <param name="dValue">  Datums-Wert, wobei die Uhrzeit ignoriert wird </param>
		public void AddColumnDate(string sColumnName, DateTime dValue) {
			sColumns += sColumnName + ",";
			// Dates are compared by their date part only, so any time on 0001-01-01 becomes null.
			if (dValue.ToShortDateString() == DateTime.MinValue.ToShortDateString()) {
				sValues += "null,";
			} else {
				if (DB_TYPE == "sql") {
					// ISO yyyy-MM-dd is read the same way regardless of the server's language
					// setting.
					sValues += "'" + dValue.ToString("yyyy-MM-dd") + "',";  //13.04.2015: im SQL Server 2014 geht das bisherige Datumsformat im SQL Statement nicht mehr.
				} else {
					sValues += "to_date('" + dValue.ToString("d", ci) + "','dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American'),";
				}
			}
		}

		public void AddColumnDateTime(string sColumnName, DateTime dValue) {
			sColumns += sColumnName + ",";
			// Only the exact DateTime.MinValue, including its time, becomes null.
			if (dValue.ToString() == DateTime.MinValue.ToString()) {
				sValues += "null,";
			} else {
				if (DB_TYPE == "sql") {
					sValues += "'" + dValue.ToString("yyyy-MM-dd HH:mm:ss") + "',";  //13.04.2015: im SQL Server 2014 geht das bisherige Datumsformat im SQL Statement nicht mehr.
				} else {
					// The empty format gives the general pattern, for example "06-Mar-2005
					// 14:05:00", which matches the to_date mask.
					sValues += "to_date('" + dValue.ToString("", ci) + "','dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American'),";
				}
			}


		}


		public void AddColumnBool(string sColumnName, bool bValue) {
			sColumns += sColumnName + ",";
			if (bValue == true) {
				sValues += "1,";
			} else {
				sValues += "0,";
			}
		}

		public void AddColumnString(string sColumnName, string sValue) {
			//Fix 21kb016: Für Wert Empfangsdaten von Incoterms, vorher gingen die Einträge mit NULL / null nicht.
			string sSqlValue = sValue;

			if (sSqlValue == null) {
				sSqlValue = "";
			}

			// Single quotes are doubled, so O'Brien becomes 'O''Brien' inside the literal.
			if (sSqlValue.IndexOf("'") > -1) {
				sSqlValue = sSqlValue.Replace("'", "''");
			}

			

			sColumns += sColumnName + ",";
			// Both null and empty strings are stored as SQL null.
			if (sSqlValue == "") {
				sValues += "null,";
			} else {
				sValues += "'" + sSqlValue + "',";
			}
		}


		public void AddColumnTimeStamp(string sColumnName) {
			sColumns += sColumnName + ",";
			// sysdate is Oracle syntax and is emitted for either DB_TYPE.
			sValues += "sysdate,";
		}



		//Methoden für UPDATE-Statements
		//==============================

		public void AddUpdateValueDouble(string sColumnName, double nValue) {
			string nValueString = "";
			// Update fragments accumulate in sColumns as name=value pairs. sValues is not used.
			sColumns += sColumnName + "=";


			if (double.IsNaN(nValue) == true) {
				nValueString += "null";
			} else if (double.IsInfinity(nValue) == true) {
				nValueString += "1";
			} else {
				nValue = Math.Round(nValue, 8, MidpointRounding.AwayFromZero);
				nValueString = nValue.ToString();
				nValueString = nValueString.Replace(",", ".");  //in den einzelnen Sprachversionen wird als Dezimaltrennung ein anderes Zeichen verwendet.
			}


			sColumns += nValueString + ",";
		}

		public void AddUpdateValueBool(string sColumnName, bool bValue) {
			sColumns += sColumnName + "=";
			if (bValue == true) {
				sColumns += "1,";
			} else {
				sColumns += "0,";
			}
		}

		public void AddUpdateValueString(string sColumnName, string sValue) {
			if (string.IsNullOrEmpty(sValue) == true) {
				sColumns += sColumnName + "=";
				sColumns += "null,";
				return;
			}

			string sSqlValue = sValue;
			if (sSqlValue.IndexOf("'") > -1) {
				sSqlValue = sSqlValue.Replace("'", "''");
			}



			sColumns += sColumnName + "=";
			sColumns += "'" + sSqlValue + "',";
		}
		public void AddUpdateValueTimeStamp(string sColumnName) {
			sColumns += sColumnName + "=SYSDATE,";
		}

		public void AddUpdateValueDate(string sColumnName, DateTime dValue) {
			sColumns += sColumnName + "=";
			if (dValue.ToString() == DateTime.MinValue.ToString()) {
				sColumns += "null,";
			} else {
				if (DB_TYPE == "ora") {
					// Date-only Oracle mask, unlike the insert variant, which uses the time mask.
					sColumns += "to_date('" + dValue.ToString("d", ci) + "','dd-MON-yyyy','NLS_DATE_LANGUAGE=American'),";
				} else {
					sColumns += "'" + dValue.ToString("yyyy-MM-dd") + "',";  //13.04.2015: im SQL Server 2014 geht das bisherige Datumsformat im SQL Statement nicht mehr.
				}
			}
		}

		public void AddUpdateValueDateTime(string sColumnName, DateTime dValue) {
			sColumns += sColumnName + "=";
			if (dValue.ToString() == DateTime.MinValue.ToString()) {
				sColumns += "null,";
			} else {

				if (DB_TYPE == "ora") {
					sColumns += "to_date('" + dValue.ToString("", ci) + "','dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American'),";
				} else {
					sColumns += "'" + dValue.ToString("yyyy-MM-dd HH:mm:ss") + "',";  //13.04.2015: im SQL Server 2014 geht das bisherige Datumsformat im SQL Statement nicht mehr.
				}
			}

			
		}


		/// <summary>
		/// Gibt ein DataTable mit aussschliesslich den durch <paramref name="sourceColumn"/> angegebenen Spalten (doppelte Einträge werden dabei unterdrückt).
		/// Achtung: alle Werte werden übernommen falls ein Fehler auftritt wird null zurückgegeben!
		/// </summary>
		/// <param name="sourceTable"></param>
		/// <param name="sourceColumn"></param>
		/// <returns></returns>
		public DataTable SelectDistinct(DataTable sourceTable, string sourceColumn) {

			DataTable returnTable = null;
			try {
				returnTable = new DataTable();
				returnTable.Columns.Add(sourceColumn, sourceTable.Columns[sourceColumn].DataType);
				Hashtable columns = new Hashtable();
				foreach (DataRow dr in sourceTable.Rows) {
					if (!columns.ContainsKey(dr[sourceColumn])) {
						// The Hashtable acts as a set. DBNull is also a valid key, so a single
						// null row is kept.
						columns.Add(dr[sourceColumn], null); // set the value to null, as we won't use it, we just check the key for unicity  
						DataRow returnRow = returnTable.NewRow();
						returnRow[sourceColumn] = dr[sourceColumn];
						returnTable.Rows.Add(returnRow);
					}
				}
				// The finally block runs after the return value is captured and disposes the
				// returned table. Dispose does not clear its rows.
				return returnTable;
			} catch (Exception) {
				return null;
			} finally {
				if (returnTable != null) { returnTable.Dispose(); }
			}
		}
		/// <summary>
		/// Löscht alle Zeilen des Datatables, die als gelöscht markiert sind
		/// </summary>
		/// <param name="dt"></param>
		public static void RemoveDeletedRows(DataTable dt) {
			if (dt == null || dt.Rows.Count == 0) return;
			int iRowcount = dt.Rows.Count;

			// Rows that are only marked Deleted are removed physically. The counter and index step
			// back because RemoveAt shifts the later rows down.
			for (int i = 0; i < iRowcount; i++) {
				//falls der Datensatz als gelöscht markiert ist diesen sofort löschen
				if (dt.Rows[i].RowState == DataRowState.Deleted) {
					dt.Rows.RemoveAt(i);
					iRowcount--;
					i--;
				}
			}
		}

		/// <summary>
		/// Erstellt den Where-Teile einen SQL-Statements in der Format 'where & die condition (=, >, <)' für Datum und Zeit.
		/// </summary>
		/// <param name="column"> Spalte welcher in der Where-Klausel verwendet wird (bsp: BETRIEB.TIMESTAMP_) </param>
		/// <param name="condition"> Vergleichszeichen (=, >=, <=) (bsp: "=",ref "&gt;=", ref "&lt;=") </param>
		/// <param name="b24"> falls von/bis auf einen Tag bezogen wird </param>
		/// <param name="date"> zu vergleichendes Datum </param>
		/// <returns> <see cref="String"/>bsp: and datum=<<ignoriertem Datum-Wert>> </returns>
		public string WhereDateTime(string column, string condition, bool b24, DateTime date)  {
			string strWhere = "";
			string strTemp ="";

			// DateTime.ToString never returns "", so this branch always runs.
			if(date.ToString() != "") {
				if (b24 == true) {
					// b24 selects the end of day, for example 23:59:59, so a "<=" filter includes
					// the whole day.
					strTemp = date.ToString("d", ci) + " 23:59:59";
				} else {
					strTemp = date.ToString("d", ci) + " 00:00:00";
				}


				strWhere = column + condition;
				if(DB_TYPE == "ora") {
					strWhere += "to_date( '" + strTemp + "', 'dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American' )";
				}else{
					//bei der Datencenter MSSQL-Datenbank gibt es diese Probleme nicht
					if (b24 == true) {
						strTemp = date.Year.ToString("0000") + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") + " 23:59:59";
					} else {
						strTemp = date.Year.ToString("0000") + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") + " 00:00:00";
					}


					// Style 20 gives "yyyy-mm-dd hh:mi:ss", so this is a string comparison that
					// the zero-padded parts keep in date order.
					strWhere = "convert(varchar(20), " + column + ", 20)" + condition;
					strWhere += "'" + strTemp + "'";
				}

			}

			return strWhere;
		}

		/// <summary>
		/// Erstellt den Where-Teile einen SQL-Statements in der Format 'where & die condition (=, >, <)' für Datum und Zeit (das Datum wird mit der Uhrzeit verglichen).
		/// </summary>
		/// <param name="column"> Spalte welcher in der Where-Klausel verwendet wird (bsp: BETRIEB.TIMESTAMP_) </param>
		/// <param name="condition"> Vergleichszeichen (=, >=, <=) (bsp: "=",ref "&gt;=", ref "&lt;=") </param>
		/// <param name="date"> zu vergleichendes Datum mit Uhrzeit </param>
		/// <returns> <see cref="String"/>bsp: and datum=<<Datum-Wert>> </returns>
		public string WhereDateTime(string column, string condition, DateTime date) {
			string strWhere = "";
			string strTemp = "";

			if (date.ToString() != "") {
				if (DB_TYPE == "ora") {
					// "t" is the custom HH:mm:ss pattern, so seconds are included and the text
					// matches the hh24:mi:ss mask.
					strTemp = date.ToString("d", ci) + " " + date.ToString("t", ci);
					strWhere = column + condition;
					strWhere += "to_date( '" + strTemp + "', 'dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American' )";
				} else {
					//bei der Datencenter MSSQL-Datenbank gibt es diese Probleme nicht
					strTemp = date.Year.ToString("0000") + "-" + date.Month.ToString("00") + "-" + date.Day.ToString("00") + " " + date.Hour.ToString("00") + ":" + date.Minute.ToString("00") + ":" + date.Second.ToString("00");
					strWhere = "convert(varchar(20), " + column + ", 20)" + condition;
					strWhere += "'" + strTemp + "'";
				}
			

			}
			return strWhere;

		}

		/// <summary>
		/// Erstellt den Where-Teile einen SQL-Statements in der Format 'where zwischen' für Datum und Zeit (das Datum wird mit der Uhrzeit verglichen).
		/// bsp: where funkBildPfad between '1-jul-01 0003' and '11-aug-01 0015'
		/// </summary>
		/// <param name="column"> Spalte welcher in der Where-Klausel verwendet wird (bsp: BETRIEB.TIMESTAMP_) </param>
		/// <param name="between"> Erlaubte Kombination 'between' </param>
		/// <param name="dateFrom"> Von  welchem Datum mit Uhrzeit </param>
		/// <param name="dateTo"> Bis welchem Datum mit Uhrzeit </param>
		/// <returns> <see cref="String"/>bsp: and datum = '1-jul-01 0003' and '11-aug-01 0015' </returns>
		public string WhereDateTime(string column, string between, DateTime dateFrom, DateTime dateTo) {
			string strWhere = "";
			string strDateFrom = "";
			string strDateTo = "";

			// Only the exact text "BETWEEN" produces a clause. Anything else returns "".
			if (dateFrom.ToString() != "" && dateTo.ToString() != "" && between == "BETWEEN") {
				strDateFrom = dateFrom.ToString("d", ci) + " " + dateFrom.ToString("t", ci);
				strDateTo = dateTo.ToString("d", ci) + " " + dateTo.ToString("t", ci);

				if (DB_TYPE == "ora") {
					strWhere = column + " between to_date( '" + strDateFrom + "', 'dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American' ) and to_date('" + strDateTo + "','dd-MON-yyyy hh24:mi:ss','NLS_DATE_LANGUAGE=American')";
				} else {
					// The SQL Server branch sends dd-MMM-yyyy text with English month names, so it
					// relies on the server parsing that form.
					strWhere = column + " between '" + strDateFrom + "' and '" + strDateTo + "'";
				}

			}

			return strWhere;
		}

		/// <summary>
		/// Diese Funktion fügt den WhereClause für die Lagerort- und Lagerangabe hinzu.
		/// WhereClause für die Lager und Lagerortangabe (hier sind auch Vergleiche mit null machbar).
		/// </summary>
		/// <param name="lager"></param>
		/// <param name="lagerort"></param>
		/// <returns></returns>
		public string WhereLagerLagerort(double lager, double lagerort) {
			return WhereLagerLagerort("", lager, lagerort);
		}
		public string WhereLagerLagerort(string tableAlias, double lager, double lagerort) {
			string strWhere = "";

			if (double.IsNaN(lager) == true) {
				// NaN stands for a missing value and is tested with "is null", because "=null"
				// never matches.
				strWhere += " and " + tableAlias + "lager is null ";
			} else {
				// lager.ToString uses the current culture, so a fractional value can come out with
				// a decimal comma.
				strWhere += " and " + tableAlias + "lager=" + lager.ToString() + " ";
			}
			if (double.IsNaN(lagerort) == true) {
				strWhere += " and " + tableAlias + "lagerort is null ";
			} else {
				strWhere += " and " + tableAlias + "lagerort=" + lagerort.ToString() + " ";
			}

			return strWhere;
		}

		/// <summary>
		/// Diese Funktion erstellt einen WhereClause für einen Multiselektor.
		/// Beispiel Aufruf: AddMultiSelectorToWhereCondition(ms_BenutzerFilter.SelectedValues, "BETRIEB", "COMPUTER", false);
		/// </summary>
		/// <param name="SelectedValues">Hashtable von ausgewählte Werten</param>
		/// <param name="alias">Datenbankalias (bsp BETRIEB, DATASET, LADEHILFSMITTEL)</param>
		/// <param name="columnName">Datenbankspalte (bsp COMPUTER, STELLPLATZ)</param>
		/// <param name="isNumeric">Sind die Werte der Datenbankspalte numerisch?</param>
		/// <returns></returns>
		public static string AddMultiSelectorToWhereCondition(Hashtable SelectedValues, string alias, string columnName, bool isNumeric) {
			return AddMultiSelectorToWhereCondition(SelectedValues, alias, columnName, isNumeric, false);
		}

		/// <summary>
		/// Diese Funktion erstellt einen WhereClause für einen Multiselektor.
		/// Beispiel Aufruf: AddMultiSelectorToWhereCondition(ms_BenutzerFilter.SelectedValues, "BETRIEB", "COMPUTER", false);
		/// </summary>
		/// <param name="SelectedValues">Hashtable von ausgewählte Werten</param>
		/// <param name="alias">Datenbankalias (bsp BETRIEB, DATASET, LADEHILFSMITTEL)</param>
		/// <param name="columnName">Datenbankspalte (bsp COMPUTER, STELLPLATZ)</param>
		/// <param name="isNumeric">Sind die Werte der Datenbankspalte numerisch?</param>
		/// <param name="NOT">Not in anstatt in</param>
		/// <returns></returns>
		public static string AddMultiSelectorToWhereCondition(Hashtable SelectedValues, string alias, string columnName, bool isNumeric, bool NOT) {
			string strWhere = "";
			// An empty selection adds no filter.
			if (SelectedValues.Count > 0) {
				if (!string.IsNullOrWhiteSpace(alias)) {
					strWhere += " and (" + alias + "." + columnName;
				} else {
					strWhere += " and (" + columnName;
				}
				if (NOT == true) {
					strWhere += " not ";
				}
				strWhere += " in (";
				foreach (object key in SelectedValues.Keys) {
					if (isNumeric) {
						strWhere += NumericLiteral(key) + ",";
					} else {
						strWhere += "'" + key.ToString().Replace("'", "''") + "',";
					}
				}
				strWhere = strWhere.Substring(0, strWhere.Length - 1);
				strWhere += ")";
				// "not in" excludes NULL rows in SQL, so they are added back explicitly.
				if (NOT == true) {
					if (!string.IsNullOrWhiteSpace(alias)) {
						strWhere += " or " + alias + "." + columnName + " is null";
					} else {
						strWhere += " or " + columnName + " is null";
					}
				}
				strWhere += ")";
			}
			return strWhere;
		}

		private static string NumericLiteral(object value) {
			// Keys are parsed with the current culture and written out with a dot, for example
			// "1,5" becomes 1.5 under German culture.
			return Convert.ToDecimal(value, CultureInfo.CurrentCulture).ToString(CultureInfo.InvariantCulture);
		}

		#endregion

		#region Datatable unique column Funktion
		/// <summary>
		/// Liest jeden unterschiedlichen Inhalt der angegebenen Spalte einmalig aus (soll z.B. für 
		///  ein Vorbelegen von Filterboxen verwendet werden).
		/// Falls columnName in dt nicht vorhanden ist/null -> Exceptionbehandlung notwendig.
		/// </summary>
		/// <param name="dt">DataTable mit den auszuwertenden Daten</param>
		/// <param name="columnName">Name der, in Frage kommenden Spalte</param>
		/// <returns>Generische Liste vom Datentype String mit jeden vorkommenden Eintrag der
		/// in dt vorkommenden Spalte einmalig</returns>
		public static List<string> SelectDistinctStringList(DataTable dt, string columnName) {
			List<string> stringList = new List<string>();

			if (dt == null)
				throw new ArgumentNullException("dt");

			if (!dt.Columns.Contains(columnName))
				throw new Exception("DataTable does not contain columnname \"" + columnName + "\"!");

 

			foreach (DataRow dr in dt.Rows) {
					string value = dr[columnName].ToString();
					// Blank and DBNull values, which ToString as "", are skipped. Contains makes
					// this quadratic for large tables.
					if (!string.IsNullOrWhiteSpace(value) && !stringList.Contains(value)) {
						stringList.Add(value);
						}
				}

				return stringList;
				}
		#endregion

	}
}
