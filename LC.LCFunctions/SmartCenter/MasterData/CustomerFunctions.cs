using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.SmartCenter.MasterData
{
    /// <summary>
    /// Customers as the mobile app (SmartCenter) finds them (table KUNDEN: NUMMER, NAME1).
    /// </summary>
    public static class CustomerFunctions
    {
        /// <summary>A customer found.</summary>
        public class Customer
        {
            public long CustomerNumber { get; set; }

            public string Name1 { get; set; }
        }

        /// <summary>
        /// The customers of the number, or whose name or number contains the search text (without
        /// case), by number; at most maxResults + 1, so a caller sees that there are more.
        /// </summary>
        public static List<Customer> Search(DBConnect dbConn, int maxResults, long? customerNumber, string searchText)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            string sql;
            if (customerNumber.HasValue)
            {
                sql = "SELECT nummer, name1 FROM kunden WHERE nummer = :nummer";
                dbConn.AddParameter("nummer", GarletixDBType.Long, customerNumber.Value);
            }
            else
            {
                sql = "SELECT nummer, name1 FROM kunden WHERE upper(name1) LIKE :suche OR CAST(nummer AS VARCHAR2(20)) LIKE :suche ORDER BY nummer";
                dbConn.AddParameter("suche", GarletixDBType.Varchar, "%" + (searchText ?? string.Empty).Trim().ToUpperInvariant() + "%");
            }
            DataTable dt = dbConn.FillTable(sql);
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Take(maxResults + 1).Select(x => new Customer { CustomerNumber = x["NUMMER"].ParseLong(), Name1 = x["NAME1"].ParseStringN() }).ToList();
        }

        /// <summary>
        /// The customer of the number; null when there is none.
        /// </summary>
        public static Customer Get(DBConnect dbConn, long customerNumber)
        {
            return Search(dbConn, 1, customerNumber, null).FirstOrDefault();
        }
    }
}
