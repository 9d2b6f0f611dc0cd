using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

namespace CyleDor
{
	/// <summary>
	/// An organizational unit (branch) of the company: a row of the table FILIALEN.
	/// </summary>
	[DataContract()]
	public class OrganizationalUnit
	{
		/// <summary>
		/// The number of the unit.
		/// </summary>
		[DataMember()]
		[DbField("FILIALEN", "NUMMER")]
		public double Number { get; set; }

		[DataMember()]
		[DbField("FILIALEN", "NAME1")]
		public string Name1 { get; set; }

		[DataMember()]
		[DbField("FILIALEN", "NAME2")]
		public string Name2 { get; set; }

		[DataMember()]
		[DbField("FILIALEN", "STRASSE")]
		public string Street { get; set; }

		[DataMember()]
		[DbField("FILIALEN", "PLZ")]
		public string PostCode { get; set; }

		[DataMember()]
		[DbField("FILIALEN", "ORT")]
		public string City { get; set; }

		/// <summary>
		/// The country code of the unit.
		/// </summary>
		[DataMember()]
		[DbField("FILIALEN", "LAND")]
		public string Country { get; set; }

		/// <summary>
		/// The number of the client (tenant) the unit belongs to; null without.
		/// </summary>
		[DataMember()]
		[DbField("FILIALEN", "MDTNR")]
		public double? ClientNumber { get; set; }
	}
}
