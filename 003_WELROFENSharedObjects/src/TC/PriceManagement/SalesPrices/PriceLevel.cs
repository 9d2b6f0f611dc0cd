/*
 * Holds one price level as a plain object: position, base, optional discount, amount, quantity
 * with unit, own and foreign value, validity window and info text. Unlike the request types around
 * it, it carries no serialization attributes.
 */
using System;


namespace WELROFEN.SharedObjects.TC.PriceManagement.SalesPrices
{
    /// <summary>
    /// Repräsentiert eine Preisstufe (NICHT wrappen!!!!)
    /// </summary>
    public class PriceLevel
    { 
        /// <summary>
        /// Position and Base are non-nullable ints, so an unset level reads 0 for both.
        /// </summary>
        public Int32 Position { get; set; }
        public Int32 Base { get; set; }
        public decimal? Discount { get; set; }
        public decimal? Amount { get; set; }
        public decimal? Quantity { get; set; }
        public string QuantityUnit { get; set; }
        public decimal? OwnValue { get; set; }
        public decimal? ForeignValue { get; set; }
        /// <summary>
        /// Both bounds are nullable, so a null ValidFrom or ValidTo leaves that side of the window
        /// open.
        /// </summary>
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public string Infotext { get; set; }
    }
}
