using System.Runtime.Serialization;

namespace CyleDor
{
	/// <summary>
	/// An address of a customer besides its main address: a delivery and/or invoice address
	/// (Number is the address number; null for a new one).
	/// </summary>
	[DataContract()]
	public class CustomerAddress
	{
		[DataMember()]
		public long? Number { get; set; }

		[DataMember()]
		public CustomerGenderType Gender { get; set; }

		[DataMember()]
		public string CompanyName { get; set; }

		[DataMember()]
		public string Name2 { get; set; }

		[DataMember()]
		public string AttentionOf { get; set; }

		[DataMember()]
		public string Street { get; set; }

		[DataMember()]
		public string POBox { get; set; }

		[DataMember()]
		public string PostCode { get; set; }

		[DataMember()]
		public string City { get; set; }

		/// <summary>
		/// The country code of the address (as in the table of countries).
		/// </summary>
		[DataMember()]
		public string Country { get; set; }

		[DataMember()]
		public string Phonenumber { get; set; }

		[DataMember()]
		public string Email { get; set; }

		[DataMember()]
		public string VATCountry { get; set; }

		[DataMember()]
		public string VATCode { get; set; }

		[DataMember()]
		public bool IsDeliveryAddress { get; set; }

		[DataMember()]
		public bool IsInvoiceAddress { get; set; }

		[DataMember()]
		public bool IsForeignAddress { get; set; }
	}
}
