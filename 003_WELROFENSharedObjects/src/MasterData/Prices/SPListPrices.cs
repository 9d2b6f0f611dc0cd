/*
 * Describes one list price rule row: its price class and calculation base, markup, rounding and
 * factor parameters, item selection fields, validity dates and internal profiling criteria. The
 * class carries no serialization attributes, so data contract serialization treats its public
 * read-write properties as its members.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System;
    using System.Collections.Generic;

    public class SPListPrices
    {
        public long? Inx { get; set; }

        public int? PriceClass { get; set; }

        public int? CalculationBase { get; set; }

        public decimal? MarkupWeight { get; set; }

        public decimal? MarkupAmount { get; set; }

        public decimal? MarkupPercent { get; set; }

        public decimal? RoundWith { get; set; }

        public decimal? Factor1 { get; set; }

        public decimal? Factor2 { get; set; }

        public string MainGroup { get; set; }

        public string Assortment { get; set; }

        public string Group { get; set; }

        public string Row { get; set; }

        public string User1 { get; set; }

        public string User2 { get; set; }

        public string User3 { get; set; }

        public string Manufacturer { get; set; }

        public decimal? IDG { get; set; }

        public string ItemNumber { get; set; }

        public string Description1 { get; set; }

        public decimal? InfoPP { get; set; }

        /// <summary>
        /// ValidFrom and ValidTo are both nullable, so either end of the validity range may be left
        /// empty.
        /// </summary>
        public DateTime? ValidFrom { get; set; }

        public DateTime? ValidTo { get; set; }

        public List<InternalProfilingCriteria> InternalProfilingCriterias { get; set; }
    }
}
