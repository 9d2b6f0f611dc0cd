using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using LC.Globals;
using LC.LCFunctions;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.Inventory
{
    /// <summary>
    /// An inventory of a stock (table INVENTUR: index, number, stock, date, ABGESCHLOSSEN 1: finished).
    /// </summary>
    public static class InventoryHeader
    {
        /// <summary>
        /// The index of the inventory of the number; null when there is none.
        /// </summary>
        public static long? GetInxFromNumber(DBConnect dbConn, long inventoryNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, inventoryNumber);
            long? inx = dbConn.ExecuteScalar("SELECT inx FROM inventur WHERE nummer = :nummer").ParseLongN();
            dbConn.ClearCommand();
            return inx;
        }

        /// <summary>
        /// Opens a new inventory of the stock; returns its index and number.
        /// </summary>
        internal static Tuple<long, long> Create(DBConnect dbConn, long stockNumber)
        {
            long inx = dbConn.NeuerIndex("inventur");
            long number = dbConn.NeuerIndex("inventurnr");
            dbConn.CreateCommand();
            dbConn.AddParameter("inx", GarletixDBType.Long, inx);
            dbConn.AddParameter("nummer", GarletixDBType.Long, number);
            dbConn.AddParameter("lager", GarletixDBType.Long, stockNumber);
            dbConn.ExecuteCommand("INSERT INTO inventur (inx, nummer, lager, datum, abgeschlossen) VALUES (:inx, :nummer, :lager, sysdate, 0)");
            dbConn.ClearCommand();
            return Tuple.Create(inx, number);
        }

        /// <summary>
        /// The index of the open inventory of the number.
        /// </summary>
        /// <exception cref="GarletixException">7820: no such inventory; 7821: it is finished.</exception>
        internal static long GetOpenInx(DBConnect dbConn, long inventoryNumber)
        {
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, inventoryNumber);
            DataTable dt = dbConn.FillTable("SELECT inx, nvl(abgeschlossen, 0) AS abgeschlossen FROM inventur WHERE nummer = :nummer");
            dbConn.ClearCommand();
            if (dt.Rows.Count == 0)
            {
                throw new GarletixException("Die Inventur <NR> existiert nicht!", 7820, new Replacement("NR", inventoryNumber));
            }
            if (dt.Rows[0]["ABGESCHLOSSEN"].ParseBool())
            {
                throw new GarletixException("Die Inventur <NR> ist abgeschlossen!", 7821, new Replacement("NR", inventoryNumber));
            }
            return dt.Rows[0]["INX"].ParseLong();
        }
    }

    /// <summary>
    /// A counted item of an inventory (table INVPOSITIONEN: IST counted, SOLL the stock when counted).
    /// </summary>
    public class InventoryPosition
    {
        public string ItemNumber { get; set; }

        /// <summary>The quantity counted (all entries of the item together).</summary>
        public decimal? Quantity { get; set; }

        /// <summary>
        /// The counted items of the inventory of the number, one per item.
        /// </summary>
        public static List<InventoryPosition> GetMany(DBConnect dbConn, long? inventoryNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            _ = inventoryNumber ?? throw new ArgumentNullException(nameof(inventoryNumber));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, inventoryNumber.Value);
            DataTable dt = dbConn.FillTable("SELECT p.artikelnummer, sum(p.ist) AS ist FROM invpositionen p, inventur i WHERE p.invindex = i.inx AND i.nummer = :nummer GROUP BY p.artikelnummer ORDER BY p.artikelnummer");
            dbConn.ClearCommand();
            return dt.Rows.Cast<DataRow>().Select(x => new InventoryPosition { ItemNumber = x["ARTIKELNUMMER"].ToString(), Quantity = x["IST"].ParseDecimalN() }).ToList();
        }
    }
}
