using WELROFEN.SmartMethods.TCSBConstants;

namespace WELROFEN.SmartMethods
{
    public static partial class Converter
    {
        /// <summary>
        /// A quantity factor as it is calculated with (Calculator.Faktor): a factor that is not
        /// set (0) counts as 1.
        /// </summary>
        public static decimal Faktor(this decimal factor)
        {
            return (decimal)Calculator.Faktor((double)factor);
        }
    }
}
