/*
 * Flat record of one inventory position, sent and returned by the add-or-update calls. It holds
 * item data, prices, stock placement and three quantities. Most fields are nullable, so unknown
 * values travel as null rather than as zero.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Inventory
{
    public class InventoryPosition
    {
        public long? InventoryInx { get; set; }
        public long? Inx { get; set; }
        public string CorrectionText { get; set; }
        public int? RowNumber { get; set; }
        public string ItemNumber { get; set; }
        public long? ItemInx { get; set; }
        public string ItemDescription1 { get; set; }
        public string ItemDescription2 { get; set; }
        public string QuantityUnit { get; set; }
        /// <summary>
        /// The two mandatory flags are plain bools, so a position built without setting them reads
        /// as needing neither lots nor serials.
        /// </summary>
        public bool IsLotMandatory { get; set; }
        public bool IsSerialMandatory { get; set; }
        public decimal? PurchasePrice { get; set; }
        public decimal? LastPurchasePrice { get; set; }
        public bool IsEuroConverted { get; set; }
        public decimal? SalesPrice { get; set; }
        public DateTime? BookingDate { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        public decimal? DifferenceQuantity { get; set; }
        public decimal? ActualQuantity { get; set; }
        public decimal? PlannedQuantity { get; set; }
        public string Category { get; set; }
    }
}
