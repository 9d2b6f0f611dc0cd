using System;
using System.Data;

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
		/// exist). The list price is the sales price of the customer's price group (KUNDEN.PREISGRUPPE
		/// 1-5: ARTIKELSTAMM.VK..VK5). A quantity tier of STAFFELRABATTE for the item, the
		/// organisational unit and the currency (the customer's own before the general ones, the
		/// highest MENGE up to the quantity, valid today) sets the price (EINZELPREIS) and/or the
		/// discount (RABATT); without a tier discount the customer's discount (KUNDEN.RABATT)
		/// applies to items that take discounts (ARTIKELSTAMM.RABATTFAEHIG). A special price of
		/// the organisational unit (SONDERPREISE code 14, with VAT) replaces the price when lower.
		/// </summary>
		public static PriceInfoReturnValues GetCustomerPrice(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long customerNumber, string currency, int ouNumber, decimal quantity, long? supplierNumber = null)
		{
			return LC.LCFunctions.PriceManagement.Functions.CustomerPrices.Get(dbConn, systemSettings, itemNumber, customerNumber, currency, ouNumber, quantity, supplierNumber);
		}
	}
}
