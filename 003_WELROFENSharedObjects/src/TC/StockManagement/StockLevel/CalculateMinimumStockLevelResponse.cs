/*
 * Response returning a list of result items, each pairing an item number with its calculated
 * minimum level, a consumption period and a year flag.
 */
using WELROFEN.Globals.Web;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.StockManagement.StockLevel
{
    [DataContract]
    public class CalculateMinimumStockLevelResponse : ServiceResponse
    {
        [DataMember]
        public List<CalculateMinimumStockLevelResultItem> MinimumStockLevels { get; set; }
    }

    public class CalculateMinimumStockLevelResultItem
    {
        public string ItemNumber { get; set; }
        /// <summary>
        /// Nullable, so an item can come back without a calculated value.
        /// </summary>
        public Decimal? CalculatedMinimumStockLevel { get; set; }
        public bool IsOneYearAgo { get; set; }
        public decimal ConsumptionPeriod { get; set; }
    }
}
