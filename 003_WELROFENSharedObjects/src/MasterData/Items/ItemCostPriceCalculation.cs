/*
 * Holds one item's cost calculation as a chain of decimals, mapped column by column to "KALK"
 * through DbField attributes. Only the inputs are settable: MEZK, MGEK_PROZ, HFK, LOKO, FEZK,
 * FGEK_PROZ, SOKFE_PROZENT, VVGK_PROZ and VAUF_PROZ. Every other value is a getter that is
 * recomputed on each read from the inputs and from earlier results, so the chain runs MGEK, MAK,
 * FGEK, FEK, HEKFE, SOKFE, HK, VVGK, SEKO, VAUF and ESPV. Changing any input at once changes every
 * later value.
 */
namespace WELROFEN.SharedObjects.MasterData.Items
{
    public class ItemCostPriceCalculation
    {
        public bool Success { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "MEZK")]
        public decimal MEZK { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "MGEK_PROZ")]
        public decimal MGEK_PROZ { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "MGEK")]
        public decimal MGEK
        {
            // Each *_PROZ input is a percentage of its base. For example, MEZK 100 and MGEK_PROZ
            // 10 give MGEK 100 * 10 / 100 = 10.
            get { return MEZK * MGEK_PROZ / 100; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "MAK")]
        public decimal MAK
        {
            // With MEZK 100, MGEK 10, HFK 5 and LOKO 5, MAK is 120.
            get { return MEZK + MGEK + HFK + LOKO; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "HFK")]
        public decimal HFK { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "LOKO")]
        public decimal LOKO { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "FEZK")]
        public decimal FEZK { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "FGEK_PROZ")]
        public decimal FGEK_PROZ { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "FGEK")]
        public decimal FGEK
        {
            get { return FEZK * FGEK_PROZ / 100; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "FEK")]
        public decimal FEK
        {
            get { return FEZK + FGEK; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "HEKFE")]
        public decimal HEKFE
        {
            // Joins the two branches: MAK 120 plus FEK 60 (FEZK 50 with FGEK_PROZ 20) gives HEKFE
            // 180.
            get { return MAK + FEK; }
        }

        /// <summary>
        /// The property name SOKFE_PROZENT differs from its column name SOKFE_PROZ. Only the
        /// attribute links the property to the column.
        /// </summary>
        [WELROFEN.SmartMethods.DbField("KALK", "SOKFE_PROZ")]
        public decimal SOKFE_PROZENT { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "SOKFE")]
        public decimal SOKFE
        {
            get { return HEKFE * SOKFE_PROZENT / 100; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "HK")]
        public decimal HK
        {
            get { return HEKFE + SOKFE; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "VVGK_PROZ")]
        public decimal VVGK_PROZ { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "VVGK")]
        public decimal VVGK
        {
            get { return HK * VVGK_PROZ / 100; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "SEKO")]
        public decimal SEKO
        {
            get { return HK + VVGK; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "VAUF_PROZ")]
        public decimal VAUF_PROZ { get; set; }

        [WELROFEN.SmartMethods.DbField("KALK", "VAUF")]
        public decimal VAUF
        {
            // Based on SEKO, so VVGK feeds into VAUF and ESPV.
            get { return SEKO * VAUF_PROZ / 100; }
        }

        [WELROFEN.SmartMethods.DbField("KALK", "ESPV")]
        public decimal ESPV
        {
            // Continuing the example with SOKFE_PROZENT 0, VVGK_PROZ 10 and VAUF_PROZ 50: HK 180,
            // VVGK 18, SEKO 198, VAUF 99 and ESPV 297.
            get { return SEKO + VAUF; }
        }
    }
}
