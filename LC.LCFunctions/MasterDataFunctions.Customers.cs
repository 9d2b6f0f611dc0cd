using System;

using WELROFEN.DBAccess;
using LC.LCFunctions.DTO;

namespace LC.LCFunctions
{
    /// <summary>
    /// Reading master data, one nested class per kind (later files add their kinds).
    /// </summary>
    public static partial class MasterDataFunctions
    {
        /// <summary>
        /// Reading customers.
        /// </summary>
        public static class Customers
        {
            /// <summary>
            /// The customer of the number (table KUNDEN).
            /// </summary>
            /// <exception cref="GarletixException">309: the customer does not exist.</exception>
            public static CustomerInfo Select(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, double customerNumber)
            {
                _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
                dbConn.CreateCommand();
                dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
                CustomerInfo result = dbConn.FillDTO<CustomerInfo>("select * from kunden where nummer=:nummer", "KUNDEN");
                if (result == null)
                    throw new GarletixException("Der angegebene Kunde ist nicht vorhanden.", 309);
                return result;
            }
        }
    }
}
