/*
 * A postal address with a country ISO code, plus latitude and longitude as optional decimals.
 */
namespace CyleDor.DORTADOR.API
{
	public class Address
	{
		public string Street { get; set; }
		public string PostCode { get; set; }
		public string City { get; set; }
		public string CountryISOCode { get; set; }
		public decimal? Latitude { get; set; }
		public decimal? Longitude { get; set; }
	}
}
