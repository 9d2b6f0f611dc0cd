/*
 * Carries one customer as a data contract in which each property tagged DbField names its column
 * in KUNDEN. The person fields (first and last name, degree, gender, date of birth) and the
 * Addresses list have no such tag, so they are tied to no column of that table. The ANSPINX column
 * is the one mapped member that identifies the contact person those untagged person fields
 * describe.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor
{
	/// <summary>
	/// A customer (table KUNDEN) as the shop reads it, with the contact person the request names
	/// (or its default one) and its further addresses.
	/// </summary>
	[DataContract()]
	public class CustomerData
	{
		/// <summary>
		/// Non-nullable, unlike the index below. CustomerFilter compares its CustomerNumber against
		/// this NUMMER column and its CustomerIndices against INX.
		/// </summary>
		[DataMember()]
		[DbField("KUNDEN", "NUMMER")]
		public long CustomerNumber { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "INX")]
		public long? CustomerIndex { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "SUCHBEZEICHNUNG")]
		public string SearchCode { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "NAME1")]
		public string CompanyName { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "NAME2")]
		public string Name2 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "ZHD")]
		public string AttentionOf { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "STRASSE")]
		public string Street { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "PLZ")]
		public string PostCode { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "ORT")]
		public string City { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "LAND")]
		public string CountryCode { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "TELEFON")]
		public string PhoneNumber { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "HANDY")]
		public string MobilePhoneNumber { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "TELEFAX")]
		public string FaxNumber { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "EMAIL")]
		public string EMailAddress { get; set; }

		/// <summary>
		/// BETRIEB, AKTIV and NEWSLETTER are plain bools here. CustomerFilter compares the first
		/// two through nvl(column, 0), so a null column counts as 0 there.
		/// </summary>
		[DataMember()]
		[DbField("KUNDEN", "BETRIEB")]
		public bool IsCompany { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "AKTIV")]
		public bool IsEnabled { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "NEWSLETTER")]
		public bool IsNewsletterRequired { get; set; }

		/// <summary>
		/// Nullable, matching the int? unit that GetCustomerPrice takes and prices as unit 0 when
		/// it is null.
		/// </summary>
		[DataMember()]
		[DbField("KUNDEN", "OENR")]
		public int? OUNumber { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "BAHNHOF")]
		public string Station { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "UID_LAND")]
		public string VATCountry { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "UID_CODE")]
		public string VATCode { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "PREISKLASSE")]
		public int? PriceClass { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "SPRACHE")]
		public string Language { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "FREI1")]
		public string Free1 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "FREI2")]
		public string Free2 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "FREI3")]
		public string Free3 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "ATTRIBUT1")]
		public string Attribute1 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "ATTRIBUT2")]
		public string Attribute2 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "ATTRIBUT3")]
		public string Attribute3 { get; set; }

		[DataMember()]
		[DbField("KUNDEN", "EXTERNER_TEXT")]
		public string ExternalText { get; set; }

		/// <summary>
		/// MD is the column that CustomerFilter's LastChangeDate and LastChangeDateTo bound from
		/// below and from above.
		/// </summary>
		[DataMember()]
		[DbField("KUNDEN", "MD")]
		public DateTime? LastEditDate { get; set; }

		/// <summary>
		/// The contact person the data is for (the requested or the default one); null without.
		/// </summary>
		[DataMember()]
		[DbField("KUNDEN", "ANSPINX")]
		public long? ContactPersonIndex { get; set; }

		/// <summary>
		/// From here on no member carries DbField, so none of them is mapped to a KUNDEN column.
		/// </summary>
		[DataMember()]
		public string Firstname { get; set; }

		[DataMember()]
		public string Lastname { get; set; }

		[DataMember()]
		public string AcademicDegree { get; set; }

		/// <summary>
		/// Same CustomerGenderType as CustomerAddress.Gender, so each further address can hold a
		/// gender of its own besides the customer's.
		/// </summary>
		[DataMember()]
		public CustomerGenderType Gender { get; set; }

		[DataMember()]
		public DateTime? DateOfBirth { get; set; }

		/// <summary>
		/// The further addresses (delivery and invoice addresses) of the customer.
		/// </summary>
		[DataMember()]
		public List<CustomerAddress> Addresses { get; set; }
	}
}
