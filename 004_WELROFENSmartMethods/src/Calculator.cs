namespace WELROFEN.SmartMethods.TCSBConstants
{
    /// <summary>
    /// Arithmetic helpers for quantities and prices.
    /// </summary>
    public static class Calculator
    {
        /// <summary>
        /// A quantity unit factor as it is calculated with: a factor that is not set (0 or NaN)
        /// counts as 1, so quantities stay unchanged.
        /// </summary>
        public static double Faktor(double factor)
        {
            return factor == 0 || double.IsNaN(factor) ? 1 : factor;
        }
    }
}
