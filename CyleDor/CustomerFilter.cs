using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Text;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace CyleDor
{
	/// <summary>
	/// Kundenfilter: each value set narrows the customers (table KUNDEN); an empty filter leaves
	/// them unfiltered.
	/// </summary>
	[DataContract()]
	public class CustomerFilter
	{
		/// <summary>
		/// Status des Kunden
		/// </summary>
		[DataMember()]
		public bool? IsEnabled { get; set; }

		/// <summary>
		/// Ist Kunde ein Betrieb
		/// </summary>
		[DataMember()]
		public bool? IsCompany { get; set; }

		[DataMember()]
		public long? CustomerNumber { get; set; }

		/// <summary>
		/// Suchbegriff; wildcards (%) come from the caller.
		/// </summary>
		[DataMember()]
		public string SearchCode { get; set; }

		[DataMember()]
		public string EMailAddress { get; set; }

		[DataMember()]
		public int? OUNumber { get; set; }

		/// <summary>
		/// Liste von Kundenindizes
		/// </summary>
		[DataMember()]
		public List<long> CustomerIndices { get; set; }

		/// <summary>
		/// Letztes Änderungsdatum (of the customer, or with a contact person alias of either)
		/// </summary>
		[DataMember()]
		public DateTime? LastChangeDate { get; set; }

		[DataMember()]
		public DateTime? LastChangeDateTo { get; set; }

		/// <summary>
		/// Ermittelt die Where Condition aus allen verfügbaren Werten; adds their parameters to
		/// the connection.
		/// </summary>
		/// <param name="dbConn">Datenbankverbindung</param>
		/// <param name="alias">Alias-Name für die Kundentabelle</param>
		/// <param name="contactPersonAlias">Alias-Name der Ansprechpartnertabelle, when joined: the change dates then match a change of either</param>
		public string GetWhereCondition(ref DBConnect dbConn, string alias = null, string contactPersonAlias = null)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			string prefix = string.IsNullOrEmpty(alias) ? string.Empty : alias.TrimEnd('.') + ".";
			string personPrefix = string.IsNullOrEmpty(contactPersonAlias) ? null : contactPersonAlias.TrimEnd('.') + ".";
			List<string> conditions = new List<string>();
			if (IsEnabled.HasValue)
			{
				conditions.Add("nvl(" + prefix + "aktiv, 0) = :f_aktiv");
				dbConn.AddParameter("f_aktiv", GarletixDBType.Number, Converter.ParseIntFromBool(IsEnabled.Value));
			}
			if (IsCompany.HasValue)
			{
				conditions.Add("nvl(" + prefix + "betrieb, 0) = :f_betrieb");
				dbConn.AddParameter("f_betrieb", GarletixDBType.Number, Converter.ParseIntFromBool(IsCompany.Value));
			}
			if (CustomerNumber.HasValue)
			{
				conditions.Add(prefix + "nummer = :f_nummer");
				dbConn.AddParameter("f_nummer", GarletixDBType.Number, CustomerNumber.Value);
			}
			if (!string.IsNullOrWhiteSpace(SearchCode))
			{
				conditions.Add("upper(" + prefix + "suchbezeichnung) like upper(:f_suchbez)");
				dbConn.AddParameter("f_suchbez", GarletixDBType.Varchar, SearchCode);
			}
			if (!string.IsNullOrWhiteSpace(EMailAddress))
			{
				conditions.Add("upper(" + prefix + "email) = upper(:f_email)");
				dbConn.AddParameter("f_email", GarletixDBType.Varchar, EMailAddress);
			}
			if (OUNumber.HasValue)
			{
				conditions.Add(prefix + "oenr = :f_oenr");
				dbConn.AddParameter("f_oenr", GarletixDBType.Number, OUNumber.Value);
			}
			if (CustomerIndices != null && CustomerIndices.Count > 0)
			{
				StringBuilder list = new StringBuilder();
				for (int i = 0; i < CustomerIndices.Count; i++)
				{
					if (i > 0)
						list.Append(",");
					list.Append(":f_inx_").Append(i);
					dbConn.AddParameter("f_inx_" + i, GarletixDBType.Number, CustomerIndices[i]);
				}
				conditions.Add(prefix + "inx in (" + list + ")");
			}
			if (LastChangeDate.HasValue)
			{
				conditions.Add(personPrefix == null ? prefix + "md >= :f_md" : "(" + prefix + "md >= :f_md or " + personPrefix + "md >= :f_md2)");
				dbConn.AddParameter("f_md", GarletixDBType.Date, LastChangeDate.Value);
				if (personPrefix != null)
					dbConn.AddParameter("f_md2", GarletixDBType.Date, LastChangeDate.Value);
			}
			if (LastChangeDateTo.HasValue)
			{
				conditions.Add(personPrefix == null ? prefix + "md <= :f_mdto" : "(" + prefix + "md <= :f_mdto or " + personPrefix + "md <= :f_mdto2)");
				dbConn.AddParameter("f_mdto", GarletixDBType.Date, LastChangeDateTo.Value);
				if (personPrefix != null)
					dbConn.AddParameter("f_mdto2", GarletixDBType.Date, LastChangeDateTo.Value);
			}
			return string.Join(" and ", conditions);
		}
	}
}
