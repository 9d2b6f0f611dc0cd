/*
 * Item count for one stock, with its indexes split into MinMaxBlock entries, nested in
 * CountListStatisticsForTransfer.
 */
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class CountListStockStatistics
    {
        public long StockNumber { get; set; }
        public int TotalItems { get; set; }
        public List<MinMaxBlock> Blocks { get; set; }
    }
}
