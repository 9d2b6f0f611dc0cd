/*
 * A plain row of a material coverage listing for one item: a booking date and document with
 * nullable in and out quantities, a total stock level, and stock location and transfer details. It
 * has no serialization attributes.
 */
using System;
using WELROFEN.Globals.Web;
using WELROFEN.Globals;
using WELROFEN.Globals.Enumerations.AdditionalPrograms.Production;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Production {
    public class MaterialCoverageItem {
        public string ItemNumber { get; set; }
        public DateTime BookingDate { get; set; }
        public MaterialCoverageDocumentType DocumentType { get; set; }
        public string DocumentNumberString { get; set; }
        /// <summary>
        /// In and out quantities are nullable, so a row may carry only one of them and leave the
        /// other null.
        /// </summary>
        public decimal? InQuantity { get; set; }
        public decimal? OutQuantity { get; set; }
        public decimal? TotalStockLevel { get; set; }
        public string QuantityUnit { get; set; }
        public bool IsForeignProduction { get; set; }
        public bool IsPlannedAssemblyOrder { get; set; }
        public long? FaPosInx { get; set; }
        public long? WithdrawalStockNumber { get; set; }
        public long? WithdrawalStockLocationNumberFixed { get; set; }
        public decimal? TransferredQuantity { get; set; }
        public decimal? AvailableQuantity { get; set; }
        /// <summary>
        /// Unlike the nullable quantities above, the own and foreign stock totals are non-nullable
        /// and default to zero.
        /// </summary>
        public decimal TotalStockQuantityOwnStocks { get; set; }
        public decimal TotalStockQuantityForeignStocks { get; set; }
    }



}
