using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using WELROFEN.DBAccess;
using VatRegValidation = WELROFEN.SharedObjects.MasterData.VAT.VatRegValidation;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.VAT
{
    /// <summary>
    /// The company address a VAT number check names or returns.
    /// </summary>
    public class VatRegAddress
    {
        public string Name { get; set; }

        public string Street { get; set; }

        public string PostalCode { get; set; }

        public string City { get; set; }

        /// <summary>The address in one text, as the register gives it.</summary>
        public string CombinedAddressData { get; set; }
    }

    /// <summary>
    /// What a VAT number check asks for: the validity only, or with the company's data.
    /// </summary>
    public enum VatRegRequestQualifier
    {
        OnlyRequest = 1,
        WithData = 2
    }

    /// <summary>
    /// The outcome of a VAT number check.
    /// </summary>
    public class VatRegResult
    {
        public VatRegValidation Validation { get; set; }

        public VatRegAddress CompanyAddress { get; set; }

        public string Message { get; set; }
    }

    /// <summary>
    /// Checking VAT identification numbers of customers.
    /// </summary>
    public static class VAT
    {
        /// <summary>
        /// The formats of the EU member states' VAT numbers (after the two-letter country prefix).
        /// </summary>
        private static readonly Dictionary<string, string> Formats = new Dictionary<string, string>()
        {
            { "AT", "U[0-9]{8}" }, { "BE", "[01][0-9]{9}" }, { "BG", "[0-9]{9,10}" }, { "CY", "[0-9]{8}[A-Z]" },
            { "CZ", "[0-9]{8,10}" }, { "DE", "[0-9]{9}" }, { "DK", "[0-9]{8}" }, { "EE", "[0-9]{9}" },
            { "EL", "[0-9]{9}" }, { "ES", "[0-9A-Z][0-9]{7}[0-9A-Z]" }, { "FI", "[0-9]{8}" }, { "FR", "[0-9A-Z]{2}[0-9]{9}" },
            { "HR", "[0-9]{11}" }, { "HU", "[0-9]{8}" }, { "IE", "[0-9][0-9A-Z+*][0-9]{5}[A-Z]{1,2}" }, { "IT", "[0-9]{11}" },
            { "LT", "([0-9]{9}|[0-9]{12})" }, { "LU", "[0-9]{8}" }, { "LV", "[0-9]{11}" }, { "MT", "[0-9]{8}" },
            { "NL", "[0-9]{9}B[0-9]{2}" }, { "PL", "[0-9]{10}" }, { "PT", "[0-9]{9}" }, { "RO", "[0-9]{2,10}" },
            { "SE", "[0-9]{12}" }, { "SI", "[0-9]{8}" }, { "SK", "[0-9]{10}" }, { "XI", "([0-9]{9}|[0-9]{12}|GD[0-9]{3}|HA[0-9]{3})" }
        };

        /// <summary>
        /// Checks the number (country prefix and number, blanks, dots and dashes ignored) against
        /// its member state's format: IsValid or IsInvalid; Other for a prefix that is no member
        /// state. The register itself is not asked (no connection to it is configured), which the
        /// message says; the requested company address is returned with a valid number when the
        /// qualifier asks for data.
        /// </summary>
        public static VatRegResult IsVatRegNumberValid(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string vatRegNumber, VatRegRequestQualifier qualifier, double? orgUnit, VatRegAddress companyAddress)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = systemSettings ?? throw new ArgumentNullException(nameof(systemSettings));
            VatRegResult result = new VatRegResult();
            string number = Regex.Replace(vatRegNumber ?? string.Empty, @"[\s.\-]", string.Empty).ToUpperInvariant();
            if (number.Length < 3)
            {
                result.Validation = VatRegValidation.IsInvalid;
                result.Message = "The VAT number is too short.";
                return result;
            }
            string prefix = number.Substring(0, 2);
            if (prefix == "GR")
                prefix = "EL";
            if (!Formats.TryGetValue(prefix, out string format))
            {
                result.Validation = VatRegValidation.Other;
                result.Message = "No EU member state has the prefix " + prefix + ".";
                return result;
            }
            bool valid = Regex.IsMatch(number.Substring(2), "^" + format + "$");
            result.Validation = valid ? VatRegValidation.IsValid : VatRegValidation.IsInvalid;
            result.Message = "Checked against the number format of " + prefix + " only.";
            if (valid && qualifier == VatRegRequestQualifier.WithData && companyAddress != null)
            {
                companyAddress.CombinedAddressData = string.Join(", ", new[] { companyAddress.Name, companyAddress.Street, (companyAddress.PostalCode + " " + companyAddress.City).Trim() });
                result.CompanyAddress = companyAddress;
            }
            return result;
        }

        /// <summary>
        /// Stores when the customer's VAT number was last found valid (null: found invalid).
        /// </summary>
        public static bool UpdateVatCheckDate(DBConnect dbConn, long customerNumber, DateTime? checkDate)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("uid_pruefdatum", GarletixDBType.Date, checkDate);
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            return dbConn.ExecuteCommand("UPDATE kunden SET uid_pruefdatum = :uid_pruefdatum WHERE nummer = :nummer") > 0;
        }
    }
}
