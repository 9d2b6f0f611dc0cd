using System;
using System.Collections.Generic;

using WELROFEN.Globals.Constants;
using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace LC.Globals
{
    /// <summary>
    /// The VAT rates of one organisational unit (from SystemSettings.UstSatzOE) and the net price
    /// worked out of a gross price by a VAT code.
    /// </summary>
    public class SalesTax
    {
        /// <summary>
        /// Rate in percent by VAT code.
        /// </summary>
        public Dictionary<int, double> salesTax { get; private set; }

        /// <summary>
        /// Takes the rates of the organisational unit (the same for every document type). A
        /// fixedRate other than NaN is used for every VAT code instead.
        /// </summary>
        public SalesTax(DocumentTypes documentType, double fixedRate, int ouNumber, SystemSettings systemSettings)
        {
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            Dictionary<int, double> rates;
            salesTax = systemSettings.UstSatzOE.TryGetValue(ouNumber, out rates) ? new Dictionary<int, double>(rates) : new Dictionary<int, double>();
            if (!double.IsNaN(fixedRate))
            {
                foreach (int code in new List<int>(salesTax.Keys))
                    salesTax[code] = fixedRate;
            }
        }

        /// <summary>
        /// Takes the rates of the organisational unit given as a number that may be missing (no
        /// unit: no rates).
        /// </summary>
        public SalesTax(DocumentTypes documentType, double fixedRate, double? ouNumber, SystemSettings systemSettings)
            : this(documentType, fixedRate, ouNumber.HasValue && !double.IsNaN(ouNumber.Value) ? (int)ouNumber.Value : 0, systemSettings)
        {
        }

        /// <summary>
        /// The price without VAT of a price with VAT, by the rate of the VAT code (rounded to
        /// 4 places); an unknown code counts 0 %.
        /// </summary>
        public decimal NetPrice(decimal grossPrice, int vatCode)
        {
            double rate;
            if (!salesTax.TryGetValue(vatCode, out rate))
                rate = 0;
            return Math.Round(grossPrice * 100m / (100m + (decimal)rate), 4);
        }
    }
}
