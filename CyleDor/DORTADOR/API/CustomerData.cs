namespace CyleDor.DORTADOR.API
{
	/// <summary>
	/// Contact data of a customer.
	/// </summary>
	public class CustomerData
	{
		public string Firstname { get; set; }
		public string Lastname { get; set; }
		public string Companyname { get; set; }
		public Address Address { get; set; }
		public string Email { get; set; }
		public string PhoneNumber { get; set; }
		/// <summary>
		/// Both Garletix numbers are nullable and stay empty when the customer has no such record.
		/// </summary>
		public long? GarletixCustomerNumber { get; set; }
		public long? GarletixContactPersonIndex { get; set; }
	}
}
