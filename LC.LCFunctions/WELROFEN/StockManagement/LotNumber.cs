using System;
using System.Data;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.StockManagement
{
    /// <summary>
    /// What all quantities of a lot of an item share (table CHARGEN).
    /// </summary>
    public class LotCommonInformation
    {
        public string ItemNumber { get; set; }
        public string LotNumber { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTime? ManufacturingDate { get; set; }
        public decimal? InfoPrice { get; set; }
        public string InfoText { get; set; }
    }

    /// <summary>
    /// Lot numbers of items (table CHARGEN).
    /// </summary>
    public static class LotNumber
    {
        /// <summary>
        /// The data of the item's lot (dates, info price and text); null when the lot does not exist.
        /// </summary>
        public static LotCommonInformation GetLotInformation(DBConnect dbConn, string itemNumber, string lotNumber)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("artikelnummer", GarletixDBType.Varchar, itemNumber);
            dbConn.AddParameter("chargennummer", GarletixDBType.Varchar, lotNumber);
            DataTable dt = dbConn.FillTable("SELECT max(verfallsdatum) AS verfallsdatum, max(herstelldatum) AS herstelldatum, max(infopreis) AS infopreis, max(infotext) AS infotext, count(*) AS anzahl FROM chargen WHERE artikelnummer = :artikelnummer AND chargennummer = :chargennummer");
            dbConn.ClearCommand();
            DataRow row = dt.Rows[0];
            if (row["ANZAHL"].ParseLong() == 0)
            {
                return null;
            }
            return new LotCommonInformation
            {
                ItemNumber = itemNumber,
                LotNumber = lotNumber,
                ExpirationDate = row["VERFALLSDATUM"].ParseDateTimeN(),
                ManufacturingDate = row["HERSTELLDATUM"].ParseDateTimeN(),
                InfoPrice = row["INFOPREIS"].ParseDecimalN(),
                InfoText = row["INFOTEXT"].ParseStringN()
            };
        }
    }
}
