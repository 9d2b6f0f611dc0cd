using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace CyleDor
{
	/// <summary>
	/// Settings, language codes and dimensions of a database.
	/// </summary>
	public static partial class Core
	{
		/// <summary>
		/// The system settings of the database (table GRUNDLAGEN_WERTE) with the VAT rates per
		/// organisational unit (table USTSAETZE: OE, USTCODE, USTSATZ).
		/// </summary>
		public static LC.Globals.DTO.SystemSettings GetSystemSettings(DBConnect dbConn)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			string warnings;
			LC.Globals.DTO.SystemSettings result = LC.Globals.Globals.InitSystemSettings(LC.LCFunctions.SystemSettings.ReadSystemSettingsDataSet(dbConn, false).DataSet, out warnings);
			dbConn.CreateCommand();
			DataTable rates = dbConn.FillTable("SELECT oe, ustcode, ustsatz FROM ustsaetze");
			if (rates != null)
			{
				foreach (DataRow row in rates.Rows)
				{
					double ou = Converter.ParseDouble(row["OE"]);
					if (!result.UstSatzOE.ContainsKey(ou))
						result.UstSatzOE[ou] = new Dictionary<int, double>();
					result.UstSatzOE[ou][Converter.ParseInt(row["USTCODE"])] = Converter.ParseDouble(row["USTSATZ"]);
				}
			}
			return result;
		}

		/// <summary>
		/// A setting of the service's configuration (appSettings); null when it is not set.
		/// </summary>
		public static string GetConfigValue(string key)
		{
			_ = key ?? throw new ArgumentNullException(nameof(key));
			return ConfigurationManager.AppSettings[key];
		}

		/// <summary>
		/// The ISO codes of the languages (table LAENDERKENNZEICHEN) by the ERP's language code
		/// (LAND) in upper case.
		/// </summary>
		public static Dictionary<string, string> GetLanguageCodes(DBConnect dbConn)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			var result = new Dictionary<string, string>();
			dbConn.CreateCommand();
			DataTable table = dbConn.FillTable("SELECT land, iso FROM laenderkennzeichen WHERE land IS NOT NULL AND iso IS NOT NULL");
			if (table != null)
			{
				foreach (DataRow row in table.Rows)
					result[Converter.ParseString(row["LAND"]).ToUpperInvariant()] = Converter.ParseString(row["ISO"]);
			}
			return result;
		}

		/// <summary>
		/// Factor and type of a dimension (table DIMENSION by KUERZEL); each 1 when not given or
		/// the dimension is unknown.
		/// </summary>
		public static void GetValuesForDimension(DBConnect dbConn, string dimensionName, out decimal factor, out byte type)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			factor = 1;
			type = 1;
			if (string.IsNullOrWhiteSpace(dimensionName))
				return;
			dbConn.CreateCommand();
			dbConn.AddParameter("kuerzel", GarletixDBType.Varchar, dimensionName);
			DataTable table = dbConn.FillTable("SELECT typ, faktor FROM dimension WHERE kuerzel = :kuerzel");
			if (table != null && table.Rows.Count > 0)
			{
				type = Converter.ParseByteN(table.Rows[0]["TYP"]) ?? 1;
				factor = Converter.ParseDecimalN(table.Rows[0]["FAKTOR"]) ?? 1;
			}
		}

		/// <summary>
		/// The factor of a dimension (see GetValuesForDimension).
		/// </summary>
		public static double GetFactorForDimension(DBConnect dbConn, string dimensionName)
		{
			decimal factor;
			byte type;
			GetValuesForDimension(dbConn, dimensionName, out factor, out type);
			return (double)factor;
		}
	}
}
