/*
 * Data contract that carries a contact person's postal address as four serializable string
 * members.
 */
using System.Runtime.Serialization;

namespace CyleDor
{
	[DataContract()]
	public class ContactPersonAddressData
	{
		[DataMember()]
		public string Street { get; set; }

		[DataMember()]
		public string PostCode { get; set; }

		[DataMember()]
		public string City { get; set; }

		[DataMember()]
		public string CountryCode { get; set; }
	}
}
