using System;

namespace WELROFEN.SmartMethods.TCSBConstants
{
    /// <summary>
    /// Arithmetic helpers for quantities and prices.
    /// </summary>
    public static class Calculator
    {
        /// <summary>
        /// A quantity unit factor as it is calculated with: a factor that is not set (0 or NaN)
        /// counts as 1, so quantities stay unchanged.
        /// </summary>
        public static double Faktor(double factor)
        {
            return factor == 0 || double.IsNaN(factor) ? 1 : factor;
        }

        /// <summary>
        /// The markup in percent of a sales price over the purchase price; 0 without a purchase
        /// price. Example: purchase 80, sale 100 gives 25.
        /// </summary>
        public static decimal Aufschlag(decimal purchasePrice, decimal salesPrice)
        {
            return purchasePrice == 0 ? 0 : Math.Round((salesPrice - purchasePrice) / purchasePrice * 100, 2);
        }

        /// <summary>
        /// The contribution margin: sales price less purchase price (a missing value counts as 0).
        /// </summary>
        public static double Deckungsbeitrag(double salesPrice, double purchasePrice)
        {
            return (double.IsNaN(salesPrice) ? 0 : salesPrice) - (double.IsNaN(purchasePrice) ? 0 : purchasePrice);
        }

        /// <summary>
        /// The contribution margin in percent of the sales price; 0 without a sales price.
        /// Example: sale 100, purchase 80 gives 20.
        /// </summary>
        public static double DeckungsbeitragProzent(double salesPrice, double purchasePrice)
        {
            if (salesPrice == 0 || double.IsNaN(salesPrice))
                return 0;
            return Math.Round(Deckungsbeitrag(salesPrice, purchasePrice) / salesPrice * 100, 2);
        }

        /// <summary>
        /// The amount without VAT of an amount with VAT at the rate in percent (a rate that is not
        /// set counts as 0). Example: 120 at 20 % gives 100.
        /// </summary>
        public static double ExklUst(double amountInclusive, double vatRate)
        {
            if (double.IsNaN(vatRate))
                vatRate = 0;
            return amountInclusive * 100 / (100 + vatRate);
        }
    }
}
