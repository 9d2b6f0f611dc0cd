using WELROFEN.DBAccess;
using WELROFEN.Globals.Calculation;
using WELROFEN.SmartMethods;

namespace CyleDor
{
	/// <summary>
	/// Prices of items for customers.
	/// </summary>
	public static partial class Core
	{
		/// <summary>
		/// The price of the item for the customer at the quantity (null when the item does not
		/// exist; no organisational unit counts as 0), as
		/// LC.LCFunctions.PriceManagement.Functions.CustomerPrices.Get works it out.
		/// </summary>
		public static PriceInfoReturnValues GetCustomerPrice(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long customerNumber, string currency, int? ouNumber, decimal quantity, long? supplierNumber = null)
		{
			return LC.LCFunctions.PriceManagement.Functions.CustomerPrices.Get(dbConn, systemSettings, itemNumber, customerNumber, currency, ouNumber ?? 0, quantity, supplierNumber);
		}
	}
}
