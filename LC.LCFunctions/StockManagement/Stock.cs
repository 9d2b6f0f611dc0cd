using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// A stock (warehouse; table LAGER: AKTIV 1 in use, LAGERORTPFLICHT 1 booked only with a stock location).
    /// </summary>
    public class Stock
    {
        public long StockNumber { get; set; }

        public string Description { get; set; }

        public bool IsActive { get; set; }

        public bool IsStockLocationMandatory { get; set; }

        /// <summary>
        /// The stock of the number; null when there is none.
        /// </summary>
        public static Stock Get(DBConnect dbConn, long stockNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, stockNumber);
            DataTable dt = dbConn.FillTable("SELECT nummer, bezeichnung, nvl(aktiv, 0) AS aktiv, nvl(lagerortpflicht, 0) AS lagerortpflicht FROM lager WHERE nummer = :nummer");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            DataRow row = dt.Rows[0];
            return new Stock
            {
                StockNumber = row["NUMMER"].ParseLong(),
                Description = row["BEZEICHNUNG"].ParseStringN(),
                IsActive = row["AKTIV"].ParseBool(),
                IsStockLocationMandatory = row["LAGERORTPFLICHT"].ParseBool()
            };
        }

        /// <summary>
        /// Whether the stock of the number exists and is in use.
        /// </summary>
        public static bool GetIsActive(DBConnect dbConn, long stockNumber)
        {
            Stock stock = Get(dbConn, stockNumber);
            return stock != null && stock.IsActive;
        }
    }
}
