using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.Globals.Calculation;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.PriceManagement.Functions
{
	/// <summary>
	/// Prices of items for customers (the shop's CyleDor.Core.GetCustomerPrice and the mobile
	/// basket take them from here).
	/// </summary>
	public static class CustomerPrices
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
		public static PriceInfoReturnValues Get(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, long customerNumber, string currency, int ouNumber, decimal quantity, long? supplierNumber = null)
		{
			_ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
			_ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
			_ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));

			dbConn.CreateCommand();
			dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
			DataTable items = dbConn.FillTable("SELECT ustcode, vk, vk2, vk3, vk4, vk5, nvl(rabattfaehig, 1) AS rabattfaehig, nvl(ek, 0) AS ek FROM artikelstamm WHERE artikelnummer = :artikelnummer");
			if (items == null || items.Rows.Count == 0)
				return null;
			DataRow item = items.Rows[0];

			dbConn.CreateCommand();
			dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
			DataTable customers = dbConn.FillTable("SELECT nvl(preisgruppe, 1) AS preisgruppe, nvl(rabatt, 0) AS rabatt FROM kunden WHERE nummer = :nummer");
			int priceGroup = 1;
			double customerDiscount = 0;
			if (customers != null && customers.Rows.Count > 0)
			{
				priceGroup = Math.Min(5, Math.Max(1, Converter.ParseInt(customers.Rows[0]["PREISGRUPPE"])));
				customerDiscount = Converter.ParseDouble(customers.Rows[0]["RABATT"]);
			}

			var result = new PriceInfoReturnValues();
			result.VATCode = Converter.ParseInt(item["USTCODE"]);
			var salesTax = new LC.Globals.SalesTax(default(WELROFEN.Globals.Constants.DocumentTypes), double.NaN, ouNumber, systemSettings);
			double rate;
			result.VATRate = salesTax.salesTax.TryGetValue(result.VATCode, out rate) ? rate : 0;
			result.PurchasePrice = Converter.ParseDouble(item["EK"]);
			object listPrice = item[priceGroup == 1 ? "VK" : "VK" + priceGroup];
			if (listPrice == DBNull.Value)
				listPrice = item["VK"];
			result.GrossPriceExcl = Converter.ParseDouble(listPrice);
			result.GrossPriceWithoutAdditional = result.GrossPriceExcl;
			result.IsNotDiscountable = !Converter.ParseBool(item["RABATTFAEHIG"]);

			dbConn.CreateCommand();
			dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
			dbConn.AddParameter("oe", GarletixDBType.Number, ouNumber);
			dbConn.AddParameter("menge", GarletixDBType.Number, quantity);
			dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
			dbConn.AddParameter("waehrung", GarletixDBType.Varchar, currency ?? string.Empty);
			dbConn.AddParameter("heute", GarletixDBType.Date, DateTime.Today);
			DataTable tiers = dbConn.FillTable("SELECT inx, einzelpreis, rabatt, aktion, nvl(nicht_rabattfaehig, 0) AS nicht_rabattfaehig FROM staffelrabatte WHERE artikelnummer = :artikelnummer AND nvl(oe, :oe) = :oe AND nvl(menge, 0) <= :menge AND (kundennummer IS NULL OR kundennummer = :kundennummer) AND (waehrung IS NULL OR waehrung = :waehrung) AND (von IS NULL OR von <= sysdate) AND (bis IS NULL OR bis >= :heute) ORDER BY nvl(kundennummer, 0) DESC, nvl(menge, 0) DESC");
			double discount = result.IsNotDiscountable ? 0 : customerDiscount;
			if (tiers != null && tiers.Rows.Count > 0)
			{
				DataRow tier = tiers.Rows[0];
				result.UseIndex = Converter.ParseDouble(tier["INX"]);
				if (tier["EINZELPREIS"] != DBNull.Value)
				{
					result.GrossPriceExcl = Converter.ParseDouble(tier["EINZELPREIS"]);
					result.SlidingScaleValues.IsGrossPriceExists = true;
				}
				if (tier["RABATT"] != DBNull.Value)
					discount = Converter.ParseDouble(tier["RABATT"]);
				result.PromotionText = Converter.ParseStringN(tier["AKTION"]);
				result.IsPromotionPrice = !string.IsNullOrWhiteSpace(result.PromotionText);
				result.IsNotDiscountable = result.IsNotDiscountable || Converter.ParseBool(tier["NICHT_RABATTFAEHIG"]);
			}
			result.Discount = discount;
			result.GrossPriceIncl = Math.Round(result.GrossPriceExcl * (100 + result.VATRate) / 100, 4);
			result.NetPriceExcl = Math.Round(result.GrossPriceExcl * (100 - discount) / 100, 4);

			dbConn.CreateCommand();
			dbConn.AddParameter("code", GarletixDBType.Number, 14);
			dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
			dbConn.AddParameter("oe", GarletixDBType.Number, ouNumber);
			object special = dbConn.ExecuteScalar("SELECT sonderpreis_inkl FROM sonderpreise WHERE code = :code AND artikelnummer = :artikelnummer AND oe = :oe");
			if (special != null && special != DBNull.Value)
			{
				result.SpecialPriceIncl = Converter.ParseDouble(special);
				result.SpecialPriceExcl = (double)salesTax.NetPrice((decimal)result.SpecialPriceIncl, result.VATCode);
				if (result.SpecialPriceExcl < result.NetPriceExcl)
				{
					result.IsSpecialPrice = true;
					result.SpecialPriceSign = "14";
					result.NetPriceExcl = result.SpecialPriceExcl;
				}
			}
			result.IsNetPrice = result.IsSpecialPrice || result.Discount == 0;
			result.NetPriceIncl = Math.Round(result.NetPriceExcl * (100 + result.VATRate) / 100, 4);
			return result;
		}
	}
}
