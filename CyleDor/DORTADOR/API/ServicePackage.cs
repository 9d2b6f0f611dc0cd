/*
 * A service item identified by item number and EAN, with an optional quantity.
 */
namespace CyleDor.DORTADOR.API
{
	public class ServicePackage
	{
		public string ItemNumber { get; set; }
		public string ItemDescription { get; set; }
		public string Ean { get; set; }
		public decimal? Quantity { get; set; }
	}
}
