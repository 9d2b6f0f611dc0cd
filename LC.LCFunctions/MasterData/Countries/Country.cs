using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Countries
{
    /// <summary>
    /// Countries (table P_CODE: the ERP's country code LAND and the ISO code).
    /// </summary>
    public static class Country
    {
        /// <summary>
        /// The ERP's country code of an ISO country code (case-insensitive); null when no country
        /// has it.
        /// </summary>
        public static string GetCountryCodeFromIsoCode(DBConnect dbConn, string isoCode)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = isoCode ?? throw new ArgumentNullException(nameof(isoCode));
            dbConn.CreateCommand();
            dbConn.AddParameter("iso", GarletixDBType.Varchar, isoCode.Trim().ToUpperInvariant());
            return Converter.ParseStringN(dbConn.ExecuteScalar("SELECT MIN(land) FROM p_code WHERE UPPER(iso) = :iso"));
        }
    }
}
