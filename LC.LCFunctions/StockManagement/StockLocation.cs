using System;
using System.Data;
using LC.Globals;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// Stock locations (table LAGERORTE: stock, number, name, whether it holds one item only and
    /// its default item).
    /// </summary>
    public class StockLocation
    {
        /// <summary>The stock (LAGERORTE.LAGER).</summary>
        public long StockNumber { get; set; }

        /// <summary>The number of the stock location in its stock (LAGERORT).</summary>
        public long StockLocationNumber { get; set; }

        /// <summary>The name (LAGERORTNAME).</summary>
        public string Name { get; set; }

        /// <summary>Whether it is a pallet (PALETTE 1); its name is the pallet number.</summary>
        public bool IsPallet { get; set; }

        /// <summary>
        /// The stock location of the number in the stock; null when there is none.
        /// </summary>
        public static StockLocation Get(DBConnect dbConn, long stockNumber, long stockLocationNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber);
            DataTable dt = dbConn.FillTable("select lager, lagerort, lagerortname, nvl(palette, 0) as palette from lagerorte where lager = :lager and lagerort = :lagerort");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new StockLocation
            {
                StockNumber = dt.Rows[0]["LAGER"].ParseLong(),
                StockLocationNumber = dt.Rows[0]["LAGERORT"].ParseLong(),
                Name = dt.Rows[0]["LAGERORTNAME"].ToString(),
                IsPallet = dt.Rows[0]["PALETTE"].ParseBool()
            };
        }

        /// <summary>
        /// The name of the stock location of the number in the stock; null when there is none.
        /// </summary>
        public static string GetStockLocationName(DBConnect dbConn, long stockNumber, long stockLocationNumber)
        {
            return Get(dbConn, stockNumber, stockLocationNumber)?.Name;
        }

        /// <summary>
        /// The number of the stock location of that name in the stock (names compare without
        /// case); null when there is none, or a GarletixException (7787) when throwIfNotFound.
        /// </summary>
        public static long? GetStockLocationNumber(DBConnect dbConn, long stockNumber, string stockLocationName, bool throwIfNotFound)
        {
            long? stock = stockNumber;
            return GetStockLocationNumber(dbConn, ref stock, stockLocationName, throwIfNotFound, out string realStockLocationName);
        }

        /// <summary>
        /// As above; realStockLocationName is the name as it is stored.
        /// </summary>
        public static long? GetStockLocationNumber(DBConnect dbConn, long stockNumber, string stockLocationName, bool throwIfNotFound, out string realStockLocationName)
        {
            long? stock = stockNumber;
            return GetStockLocationNumber(dbConn, ref stock, stockLocationName, throwIfNotFound, out realStockLocationName);
        }

        /// <summary>
        /// The number of the stock location of that name. Without a stock number the name is looked
        /// for in every stock, and stockNumber is set to the stock it was found in; a name found in
        /// several stocks is refused. realStockLocationName is the name as it is stored.
        /// </summary>
        public static long? GetStockLocationNumber(DBConnect dbConn, ref long? stockNumber, string stockLocationName, bool throwIfNotFound, out string realStockLocationName)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            realStockLocationName = null;
            dbConn.CreateCommand();
            dbConn.AddParameter("lagerortname", GarletixDBType.Varchar, (stockLocationName ?? string.Empty).Trim().ToUpperInvariant());
            string sql = "select lager, lagerort, lagerortname from lagerorte where upper(lagerortname) = :lagerortname";
            if (stockNumber.HasValue)
            {
                sql += " and lager = :lager";
                dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber.Value);
            }
            DataTable dt = dbConn.FillTable(sql);
            if (dt.Rows.Count > 1)
            {
                throw new GarletixException("Der Lagerort <YYY> existiert in mehreren Lagern; bitte das Lager angeben!", 7788, new Replacement("YYY", stockLocationName));
            }
            if (dt.Rows.Count == 0)
            {
                if (throwIfNotFound)
                {
                    throw new GarletixException("Der Lagerort <YYY> existiert im Lager <XXX> nicht!", 7787, new Replacement("XXX", stockNumber), new Replacement("YYY", stockLocationName));
                }
                return null;
            }
            stockNumber = dt.Rows[0]["LAGER"].ParseLong();
            realStockLocationName = dt.Rows[0]["LAGERORTNAME"].ToString();
            return dt.Rows[0]["LAGERORT"].ParseLong();
        }

        /// <summary>
        /// Whether the stock location holds one item only (LAGERORTE.ARTIKELREIN).
        /// </summary>
        public static bool GetIsItemClean(DBConnect dbConn, long stockNumber, long stockLocationNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
            dbConn.AddParameter("lagerort", GarletixDBType.Long, stockLocationNumber);
            return dbConn.ExecuteScalar("select nvl(artikelrein, 0) from lagerorte where lager = :lager and lagerort = :lagerort").ParseBool();
        }
    }
}
