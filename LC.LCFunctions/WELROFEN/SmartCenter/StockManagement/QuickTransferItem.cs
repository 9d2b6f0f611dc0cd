/*
 * Holds one position of a stock transfer note, in the shape that QuickTransfer.TransferItems takes
 * and that GetMany reads back from UMLAGERUNGSPOS. GetMany fills only the stock numbers and
 * location names, not the location numbers, so TransferItems would resolve the names again. A
 * stored serial or lot number comes back as a SerialLotQuantities list with a single entry
 * carrying the position's whole quantity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELROFEN.DBAccess;
using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;
using WELROFEN.SmartMethods;

namespace WELROFEN.LCFunctions.SmartCenter.StockManagement
{
    /// <summary>
    /// One position of a stock transfer note (table UMLAGERUNGSPOS): an item and quantity moved
    /// from a stock location to another.
    /// </summary>
    public class QuickTransferItem
    {
        /// <summary>
        /// Set by GetMany from UMLAGERUNGSPOS.INX; TransferItems does not read it.
        /// </summary>
        public long? PositionInx { get; set; }
        public string ItemNumber { get; set; }
        /// <summary>
        /// TransferItems refuses null, zero and negative values.
        /// </summary>
        public decimal? Quantity { get; set; }
        public long? SourceStockNumber { get; set; }
        public string SourceStockLocationName { get; set; }
        public long? TargetStockNumber { get; set; }
        public string TargetStockLocationName { get; set; }
        /// <summary>
        /// When this list is non-empty, TransferItems writes one position per entry and books each
        /// entry's quantity instead of Quantity.
        /// </summary>
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }

        /// <summary>
        /// The positions of a stock transfer note, or the one of positionInx. With
        /// availableSerialNumbersOnly, positions of serial numbers no longer available
        /// (SERIENNUMMERN.VERFUEGBAR = 0) are left out.
        /// </summary>
        public static List<QuickTransferItem> GetMany(DBConnect dbConn, long stockTransferNoteNumber, long? positionInx, bool availableSerialNumbersOnly)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            dbConn.CreateCommand();
            dbConn.AddParameter("nummer", GarletixDBType.Long, stockTransferNoteNumber);
            string sql = "select p.inx, p.artikelnummer, p.menge, p.von_lager, p.von_lagerortname, p.nach_lager, p.nach_lagerortname, p.seriechargennr from umlagerungspos p where p.nummer = :nummer";
            // The index filter is appended only when positionInx is given, so without it every
            // position of the note is returned.
            if (positionInx.HasValue)
            {
                sql += " and p.inx = :inx";
                dbConn.AddParameter("inx", GarletixDBType.Long, positionInx.Value);
            }
            if (availableSerialNumbersOnly)
            {
                // Only serial numbers whose VERFUEGBAR is explicitly 0 are left out; nvl treats
                // null as available. Positions without a serial or lot number, or whose number has
                // no SERIENNUMMERN row for the item, are always kept.
                sql += " and (p.seriechargennr is null or not exists (select 1 from seriennummern s where s.artikelnummer = p.artikelnummer and s.seriennummer = p.seriechargennr and nvl(s.verfuegbar, 1) = 0))";
            }
            // Rows come back ordered by position index; a note without positions gives an empty
            // list.
            DataTable dt = dbConn.FillTable(sql + " order by p.inx");
            var result = new List<QuickTransferItem>();
            foreach (DataRow row in dt.Rows)
            {
                var item = new QuickTransferItem
                {
                    PositionInx = row["INX"].ParseLongN(),
                    ItemNumber = row["ARTIKELNUMMER"].ParseString(),
                    Quantity = row["MENGE"].ParseDecimalN(),
                    SourceStockNumber = row["VON_LAGER"].ParseLongN(),
                    SourceStockLocationName = row["VON_LAGERORTNAME"].ParseString(),
                    TargetStockNumber = row["NACH_LAGER"].ParseLongN(),
                    TargetStockLocationName = row["NACH_LAGERORTNAME"].ParseString()
                };
                // A null or empty SERIECHARGENNR leaves SerialLotQuantities null, so the position
                // counts as a plain quantity.
                string serialLotNumber = row["SERIECHARGENNR"].ParseString();
                if (!string.IsNullOrEmpty(serialLotNumber))
                {
                    item.SerialLotQuantities = new List<SerialLotQuantity> { new SerialLotQuantity { SerialLotNumber = serialLotNumber, Quantity = item.Quantity.GetValueOrDefault() } };
                }
                result.Add(item);
            }
            return result;
        }
    }
}
