using System;
using System.Data;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.StockManagement
{
    /// <summary>
    /// A serial number of an item and where it is (table SERIENNUMMERN).
    /// </summary>
    public class SerialNumber
    {
        public string ItemNumber { get; set; }
        public string Number { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }

        /// <summary>
        /// The serial number of the item when it is available (not sold or used), in the stock and
        /// at the stock location when they are given; null otherwise.
        /// </summary>
        public static SerialNumber GetAvailableSerialNumber(DBConnect dbConn, LC.Globals.DTO.SystemSettings systemSettings, string itemNumber, string serialNumber, long? stockNumber, long? stockLocationNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, serialNumber);
            DataTable dt = dbConn.FillTable("select artikelnummer, seriennummer, lager, lagerort from seriennummern where artikelnummer = :artikelnummer and seriennummer = :seriennummer and nvl(verfuegbar, 1) = 1"
                + StockLevel.StockCondition(dbConn, stockNumber, stockLocationNumber));
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            return new SerialNumber
            {
                ItemNumber = dt.Rows[0]["ARTIKELNUMMER"].ParseString(),
                Number = dt.Rows[0]["SERIENNUMMER"].ParseString(),
                StockNumber = dt.Rows[0]["LAGER"].ParseLongN(),
                StockLocationNumber = dt.Rows[0]["LAGERORT"].ParseLongN()
            };
        }

        /// <summary>
        /// The supplier's serial number of the item's serial number (SERIENNUMMERN.LIEFERANTEN_SNR);
        /// null when it has none.
        /// </summary>
        public static string GetSupplierSerialNumber(DBConnect dbConn, string serialNumber, string itemNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("seriennummer", GarletixDBType.Varchar, serialNumber);
            string result = dbConn.ExecuteScalar("select lieferanten_snr from seriennummern where artikelnummer = :artikelnummer and seriennummer = :seriennummer").ParseStringN();
            dbConn.ClearCommand();
            return result;
        }
    }
}
