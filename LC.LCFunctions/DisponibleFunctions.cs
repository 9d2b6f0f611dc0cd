using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions
{
    /// <summary>
    /// Availability of items: stock less what is reserved or due for orders.
    /// </summary>
    public static class DisponibleFunctions
    {
        /// <summary>
        /// The availability of the item per warehouse: one row per warehouse (table 0, columns
        /// LAGER decimal, BESTAND double, RESERVIERT double, DISPONIBEL double = stock less the
        /// reserved quantity of table LAGERBESTAND), at most maxRows rows, ordered by warehouse.
        /// </summary>
        /// <param name="includeInactiveStocks">false: only warehouses with LAGER.AKTIV = 1.</param>
        /// <param name="maxRows">The most rows returned.</param>
        /// <param name="stockNumbers">Warehouse numbers separated by ',' or ';' to restrict to; null or empty: all.</param>
        /// <param name="withoutReservations">true: DISPONIBEL is the stock alone.</param>
        /// <param name="onlyAvailable">true: rows with DISPONIBEL &lt;= 0 are left out.</param>
        public static DataSet GetItemAvailability(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, bool includeInactiveStocks, int maxRows, string stockNumbers = null, bool withoutReservations = false, bool onlyAvailable = false)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            var table = new DataTable("DISPONIBEL");
            table.Columns.Add("LAGER", typeof(decimal));
            table.Columns.Add("BESTAND", typeof(double));
            table.Columns.Add("RESERVIERT", typeof(double));
            table.Columns.Add("DISPONIBEL", typeof(double));
            var result = new DataSet();
            result.Tables.Add(table);
            if (string.IsNullOrWhiteSpace(itemNumber))
                return result;

            HashSet<long> wanted = null;
            if (!string.IsNullOrWhiteSpace(stockNumbers))
                wanted = new HashSet<long>(stockNumbers.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(x => long.Parse(x.Trim(), CultureInfo.InvariantCulture)));

            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            DataTable stocks = dbConn.FillTable("SELECT l.nummer, l.aktiv, (SELECT nvl(sum(b.bestand), 0) FROM lagerbestand b WHERE b.lager = l.nummer AND b.artnr = :artnr) AS bestand, (SELECT nvl(sum(b.reserviert), 0) FROM lagerbestand b WHERE b.lager = l.nummer AND b.artnr = :artnr) AS reserviert FROM lager l ORDER BY l.nummer");

            if (stocks != null)
            {
                foreach (DataRow row in stocks.Rows)
                {
                    long stock = Converter.ParseLong(row["NUMMER"]);
                    if ((!includeInactiveStocks && !Converter.ParseBool(row["AKTIV"])) || (wanted != null && !wanted.Contains(stock)))
                        continue;
                    double onStock = Converter.ParseDouble(row["BESTAND"]);
                    double held = withoutReservations ? 0 : Converter.ParseDouble(row["RESERVIERT"]);
                    if (onlyAvailable && onStock - held <= 0)
                        continue;
                    if (table.Rows.Count >= maxRows)
                        break;
                    table.Rows.Add((decimal)stock, onStock, held, onStock - held);
                }
            }
            return result;
        }

        /// <summary>
        /// The availability of the item over time in the warehouses (all, or those of
        /// stockNumbersCondition, a condition " AND l.nummer IN (...)" on LAGER l): table 0 has a
        /// first row with today's stock less the open order quantities already due (LFDNR empty,
        /// DYN_VERF2), then a row for the week the period starts in (today's, or from's when later)
        /// and one row per later calendar week up to to in which open order quantities fall due
        /// (LFDNR 1.., KW "yyyy/ww", ABGANG, DYN_VERF2 = the availability left after that week).
        /// calendarWeek is the week of the first row short of stock; null when there is none.
        /// </summary>
        public static DataSet GetDynamicAvailibility(DBConnect dbConn, string itemNumber, DateTime from, DateTime to, string stockNumbersCondition, out string calendarWeek)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = itemNumber ?? throw new ArgumentNullException(nameof(itemNumber));
            calendarWeek = null;
            var table = new DataTable("DYN_VERF");
            table.Columns.Add("LFDNR", typeof(string));
            table.Columns.Add("KW", typeof(string));
            table.Columns.Add("ABGANG", typeof(decimal));
            table.Columns.Add("DYN_VERF2", typeof(decimal));
            var result = new DataSet();
            result.Tables.Add(table);

            // given SQL fragment of the caller, numbers only
            string stockCondition = stockNumbersCondition ?? string.Empty;
            dbConn.CreateCommand();
            dbConn.AddParameter("artnr", GarletixDBType.Varchar, itemNumber);
            decimal available = Converter.ParseDecimalNvl(dbConn.ExecuteScalar("SELECT nvl(sum(b.bestand), 0) FROM lagerbestand b, lager l WHERE b.lager = l.nummer AND b.artnr = :artnr" + stockCondition));

            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            DataTable open = dbConn.FillTable("SELECT a.lieferdatum, nvl(p.vk_stueck, 0) - nvl(p.geliefert, 0) AS offen FROM angebote a, angebotspositionen p, lager l WHERE a.nummer = p.nummer AND p.lager = l.nummer AND nvl(a.auftrag, 0) = 1 AND nvl(a.erledigt, 0) = 0 AND p.artikelnummer = :artikelnummer" + stockCondition);
            DateTime MondayOf(DateTime day) => day.AddDays(-(((int)day.DayOfWeek + 6) % 7));
            var perWeek = new SortedDictionary<DateTime, decimal>();
            DateTime today = DateTime.Today;
            // The starting week has a row even when nothing falls due, as the caller reads the
            // availability ahead from the rows after the first.
            perWeek[MondayOf(from.Date > today ? from.Date : today)] = 0;
            if (open != null)
            {
                foreach (DataRow row in open.Rows)
                {
                    decimal quantity = Converter.ParseDecimalNvl(row["OFFEN"]);
                    DateTime due = row["LIEFERDATUM"] == DBNull.Value ? today : Convert.ToDateTime(row["LIEFERDATUM"]).Date;
                    if (due <= today)
                    {
                        available -= quantity;
                        continue;
                    }
                    if (due < from.Date || due > to)
                        continue;
                    DateTime monday = MondayOf(due);
                    perWeek[monday] = (perWeek.ContainsKey(monday) ? perWeek[monday] : 0) + quantity;
                }
            }

            table.Rows.Add(null, null, 0m, available);
            int number = 0;
            foreach (KeyValuePair<DateTime, decimal> week in perWeek)
            {
                available -= week.Value;
                string kw = week.Key.Year.ToString("0000", CultureInfo.InvariantCulture) + "/" + CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(week.Key, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday).ToString("00", CultureInfo.InvariantCulture);
                table.Rows.Add((++number).ToString(CultureInfo.InvariantCulture), kw, week.Value, available);
                if (available < 0 && calendarWeek == null)
                    calendarWeek = kw;
            }
            return result;
        }
    }
}
