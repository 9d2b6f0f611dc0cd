using System;
using System.Collections.Generic;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SharedObjects.TC.PriceManagement.FinalDiscounts;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.PriceManagement.Functions
{
    /// <summary>
    /// The final discount (table SCHLUSSRABATT) that a whole document earns.
    /// </summary>
    public static class FinalDiscounts
    {
        /// <summary>
        /// The final discount the positions earn: of the rows of SCHLUSSRABATT that fit the
        /// document (web order or not, currency, organizational unit, customer, the customer's
        /// discount group and category: a row without a value fits every document) and whose
        /// thresholds the positions reach (AB_WERT, or AB_WERT_INKL for prices including tax, on the
        /// sum of price times quantity; AB_MENGE on the sum of the quantities), the one with the
        /// highest discount. Rows with a condition (BEDINGUNG) are not taken, as the positions
        /// carry nothing to test it on. Null when no row fits.
        /// </summary>
        public static FinalDiscount GetFinalDiscount(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, List<FinalDiscountItem> items, bool? isWeb, string currency, int? ouNumber, bool isPriceInclusive, long? customerNumber, string category)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = items ?? throw new ArgumentNullException(nameof(items));

            decimal amount = items.Sum(x => x.Price * x.Quantity);
            decimal quantity = items.Sum(x => x.Quantity);

            long? customerDiscountGroup = null;
            if (customerNumber.HasValue)
            {
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber.Value);
                customerDiscountGroup = Converter.ParseLongN(dbConn.ExecuteScalar("select krg from kunden where nummer = :nummer"));
            }

            dbConn.CreateCommand();
            string sql = "select * from schlussrabatt where bedingung is null";
            if (isWeb.HasValue)
            {
                sql += " and web_auftrag = :web_auftrag";
                dbConn.AddParameter("web_auftrag", GarletixDBType.Bool, isWeb.Value);
            }
            sql += FitsValue("waehrung", GarletixDBType.Varchar, string.IsNullOrEmpty(currency) ? null : currency, dbConn);
            sql += FitsValue("oe", GarletixDBType.Number, ouNumber, dbConn);
            sql += FitsValue("kundennummer", GarletixDBType.Number, customerNumber, dbConn);
            sql += FitsValue("krg", GarletixDBType.Number, customerDiscountGroup, dbConn);
            sql += FitsValue("kategorie", GarletixDBType.Varchar, string.IsNullOrEmpty(category) ? null : category, dbConn);

            List<FinalDiscount> finalDiscounts = dbConn.FillDTOs<FinalDiscount>(sql, "SCHLUSSRABATT") ?? new List<FinalDiscount>();

            return finalDiscounts
                .Where(x => (isPriceInclusive ? x.AmountFromIncl : x.AmountFrom).GetValueOrDefault() <= amount && x.QuantityFrom.GetValueOrDefault() <= quantity)
                .OrderByDescending(x => x.Discount.GetValueOrDefault())
                .FirstOrDefault();
        }

        /// <summary>
        /// The condition that a row's column is empty or, with a value given, holds it.
        /// </summary>
        private static string FitsValue(string column, GarletixDBType dbType, object value, DBConnect dbConn)
        {
            if (value == null)
            {
                return " and " + column + " is null";
            }
            dbConn.AddParameter(column, dbType, value);
            return " and (" + column + " is null or " + column + " = :" + column + ")";
        }
    }
}
