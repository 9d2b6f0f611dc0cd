using System;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.SalesRepresentatives
{
    /// <summary>
    /// Sales representatives (table VERTRETER) as customers reference them (KUNDEN.VERTRETER).
    /// </summary>
    public static class SalesRepresentatives
    {
        /// <summary>
        /// The number of the sales representative entered with the customer; null when the
        /// customer has none or does not exist.
        /// </summary>
        public static long? GetSalesRepNumberFromCustomer(DBConnect dbConn, long customerNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
            return Converter.ParseLongN(dbConn.ExecuteScalar("SELECT vertreter FROM kunden WHERE nummer = :nummer"));
        }
    }
}
