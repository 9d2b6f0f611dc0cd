/*
 * Holds one item's row of price protocol data. It covers the calculation base, the item's
 * classification, ten price slots that each store a new value, an old value and a modification
 * date, a few derived differences and discounts, and up to ten profiling criteria stored as name,
 * value and operator triples. The class is marked Serializable rather than declared as a data
 * contract. Serializers that honor that attribute therefore work on the auto-properties' backing
 * fields, so renaming a property changes the name it is serialized under.
 */
namespace WELROFEN.SharedObjects.MasterData.Prices
{
    using System;

    [Serializable]
    public class SPListPriceProtocol
    {
        /// <summary>
        /// This member is not nullable, unlike most members here, so it always has a value and is
        /// zero when nothing sets it.
        /// </summary>
        public long CalculationBase { get; set; }

        public decimal? CalculationBaseValue { get; set; }

        public string ItemNumber { get; set; }

        public string Description1 { get; set; }

        public long? MainGroupNumber { get; set; }

        public long? GroupNumber { get; set; }

        public long? AssortmentNumber { get; set; }

        public long? RowNumber { get; set; }

        public string Manufacturer { get; set; }

        /// <summary>
        /// Each price slot from 1 to 10 repeats this pattern of new value, old value and
        /// modification date; all three are nullable, so a slot may be only partly filled.
        /// </summary>
        public decimal? New_SP1 { get; set; }

        public decimal? Old_SP1 { get; set; }

        public DateTime? ModifiedDate_SP1 { get; set; }

        public decimal? New_SP2 { get; set; }

        public decimal? Old_SP2 { get; set; }

        public DateTime? ModifiedDate_SP2 { get; set; }

        public decimal? New_SP3 { get; set; }

        public decimal? Old_SP3 { get; set; }

        public DateTime? ModifiedDate_SP3 { get; set; }

        public decimal? New_SP4 { get; set; }

        public decimal? Old_SP4 { get; set; }

        public DateTime? ModifiedDate_SP4 { get; set; }

        public decimal? New_SP5 { get; set; }

        public decimal? Old_SP5 { get; set; }

        public DateTime? ModifiedDate_SP5 { get; set; }

        public decimal? New_SP6 { get; set; }

        public decimal? Old_SP6 { get; set; }

        public DateTime? ModifiedDate_SP6 { get; set; }

        public decimal? New_SP7 { get; set; }

        public decimal? Old_SP7 { get; set; }

        public DateTime? ModifiedDate_SP7 { get; set; }

        public decimal? New_SP8 { get; set; }

        public decimal? Old_SP8 { get; set; }

        public DateTime? ModifiedDate_SP8 { get; set; }

        public decimal? New_SP9 { get; set; }

        public decimal? Old_SP9 { get; set; }

        public DateTime? ModifiedDate_SP9 { get; set; }

        public decimal? New_SP10 { get; set; }

        public decimal? Old_SP10 { get; set; }

        public DateTime? ModifiedDate_SP10 { get; set; }

        /// <summary>
        /// There are only three difference members: slots 1 and 2 compare the new value with the
        /// old one, while the third compares new slot 3 with new slot 2.
        /// </summary>
        public decimal? Difference_NewSP1_OldSP1 { get; set; }

        public decimal? Difference_NewSP2_OldSP2 { get; set; }

        public decimal? Difference_NewSP3_NewSP2 { get; set; }

        /// <summary>
        /// The discount members sit next to InfoPP and CalcPP below; as nullable decimals they stay
        /// null unless something sets them.
        /// </summary>
        public decimal? Discount_InfoPP_SP1 { get; set; }

        public decimal? Discount_CalcPP_SP1 { get; set; }

        public decimal? InfoPP { get; set; }

        public decimal? CalcPP { get; set; }

        /// <summary>
        /// Profiling criteria 1 to 10 each take three strings, for name, value and operator, and
        /// they are stored as flat members rather than as a list.
        /// </summary>
        public string PROFKRIT1_NAME { get; set; }

        public string PROFKRIT1_VALUE { get; set; }

        public string PROFKRIT1_OPERATOR { get; set; }

        public string PROFKRIT2_NAME { get; set; }

        public string PROFKRIT2_VALUE { get; set; }

        public string PROFKRIT2_OPERATOR { get; set; }

        public string PROFKRIT3_NAME { get; set; }

        public string PROFKRIT3_VALUE { get; set; }

        public string PROFKRIT3_OPERATOR { get; set; }

        public string PROFKRIT4_NAME { get; set; }

        public string PROFKRIT4_VALUE { get; set; }

        public string PROFKRIT4_OPERATOR { get; set; }

        public string PROFKRIT5_NAME { get; set; }

        public string PROFKRIT5_VALUE { get; set; }

        public string PROFKRIT5_OPERATOR { get; set; }

        public string PROFKRIT6_NAME { get; set; }

        public string PROFKRIT6_VALUE { get; set; }

        public string PROFKRIT6_OPERATOR { get; set; }

        public string PROFKRIT7_NAME { get; set; }

        public string PROFKRIT7_VALUE { get; set; }

        public string PROFKRIT7_OPERATOR { get; set; }

        public string PROFKRIT8_NAME { get; set; }

        public string PROFKRIT8_VALUE { get; set; }

        public string PROFKRIT8_OPERATOR { get; set; }

        public string PROFKRIT9_NAME { get; set; }

        public string PROFKRIT9_VALUE { get; set; }

        public string PROFKRIT9_OPERATOR { get; set; }

        public string PROFKRIT10_NAME { get; set; }

        public string PROFKRIT10_VALUE { get; set; }

        public string PROFKRIT10_OPERATOR { get; set; }
    }
}
