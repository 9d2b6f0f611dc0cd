/*
 * Defines serializable data contracts for a dealer record and its profiling entries. Most dealer
 * properties carry a DbField attribute that pairs the name DEALER with a column name. ExternalText
 * and Profiling have no such attribute and are only data members. A dealer holds a list of
 * DealerProfiling entries, each a name with its own list of string values.
 */
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace CyleDor
{
	[DataContract()]
	public class DealerData
	{
		[DataMember()]
		[DbField("DEALER", "NUMMER")]
		public Int64 Number { get; set; }

		[DataMember()]
		[DbField("DEALER", "NAME1")]
		public string Name1 { get; set; }

		[DataMember()]
		[DbField("DEALER", "NAME2")]
		public string Name2 { get; set; }

		[DataMember()]
		[DbField("DEALER", "PLZ")]
		public string PostCode { get; set; }

		[DataMember()]
		[DbField("DEALER", "LAND")]
		public string Country { get; set; }

		[DataMember()]
		[DbField("DEALER", "ORT")]
		public string City { get; set; }

		[DataMember()]
		[DbField("DEALER", "STRASSE")]
		public string Street { get; set; }

		[DataMember()]
		[DbField("DEALER", "BAHNHOF")]
		public string Station { get; set; }

		[DataMember()]
		[DbField("DEALER", "EMAIL")]
		public string Email { get; set; }

		[DataMember()]
		[DbField("DEALER", "HOMEPAGE")]
		public string Hompage { get; set; }

		[DataMember()]
		[DbField("DEALER", "TELEFON")]
		public string Phonenumber { get; set; }

		[DataMember()]
		[DbField("DEALER", "TELEFAX")]
		public string Faxnumber { get; set; }

		/// <summary>
		/// Latitude and Longitude are nullable decimals, so a dealer can be serialized without
		/// coordinates.
		/// </summary>
		[DataMember()]
		[DbField("DEALER", "LATITUDE")]
		public decimal? Latitude { get; set; }

		[DataMember()]
		[DbField("DEALER", "LONGITUDE")]
		public decimal? Longitude { get; set; }

		[DataMember()]
		public string ExternalText { get; set; }

		[DataMember()]
		public List<DealerProfiling> Profiling { get; set; }
	}

	[DataContract()]
	public class DealerProfiling
	{
		/// <summary>
		/// One profiling entry groups several string values under a single name.
		/// </summary>
		[DataMember()]
		public string Name { get; set; }

		[DataMember()]
		public List<string> Values { get; set; }
	}
}
