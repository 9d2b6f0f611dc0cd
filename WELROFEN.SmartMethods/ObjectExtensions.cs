using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Checks for missing values.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>Whether the value is null or DBNull.</summary>
        public static bool IsNull(this object value)
        {
            return value == null || value is DBNull;
        }

        /// <summary>Whether the text is not there ("nicht vorhanden") or blank: null, empty or white space.</summary>
        public static bool IsNvb(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
