/*
 * Item total for one count list, broken down per stock, returned inside CumulateCountListResponse.
 */
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class CountListStatisticsForTransfer
    {
        public long CountListNumber { get; set; }
        public int TotalItems { get; set; }
        public List<CountListStockStatistics> StockStatistics { get; set; }
    }
}
