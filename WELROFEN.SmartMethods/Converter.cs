using System;
using System.Globalization;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Tolerant conversions of database and user values (null and DBNull included). The N forms
    /// give null for a missing or unreadable value, the Nvl forms 0, the plain forms the type's
    /// empty value (0, "", false, DateTime.MinValue; double.NaN for double).
    /// </summary>
    public static partial class Converter
    {
        /// <summary>
        /// The culture values are written in when they travel as text (invariant: "." separator).
        /// </summary>
        public static CultureInfo ci = CultureInfo.InvariantCulture;

        /// <summary>
        /// True when the date can be stored in the database's date columns (years 1753 to 9999,
        /// the narrowest range of the supported databases).
        /// </summary>
        public static bool IsSQLValid(DateTime value)
        {
            return value >= new DateTime(1753, 1, 1) && value <= new DateTime(9999, 12, 31, 23, 59, 59);
        }

        /// <summary>
        /// True when the object is set (not null).
        /// </summary>
        public static bool IsNotNull(this object value)
        {
            return value != null;
        }

        /// <summary>
        /// Reads a number from a numeric value or from text in the current culture, else in ci.
        /// </summary>
        private static bool TryDecimal(object value, out decimal result)
        {
            result = 0m;
            if (value.IsNull())
                return false;
            if (value is bool)
            {
                result = (bool)value ? 1m : 0m;
                return true;
            }
            if (value is IConvertible && !(value is string) && !(value is char) && !(value is DateTime))
            {
                try
                {
                    result = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            string text = value.ToString().Trim();
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                || decimal.TryParse(text, NumberStyles.Any, ci, out result);
        }

        /// <summary>
        /// Text of the value; "" for null or DBNull.
        /// </summary>
        public static string ParseString(this object value)
        {
            return value.IsNull() ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Text of the value; null for null or DBNull.
        /// </summary>
        public static string ParseStringN(this object value)
        {
            return value.IsNull() ? null : value.ToString();
        }

        /// <summary>
        /// The text cut to at most maxLength characters; null stays null.
        /// </summary>
        public static string StringCut(this string value, int maxLength)
        {
            if (value == null || value.Length <= maxLength)
                return value;
            return value.Substring(0, Math.Max(0, maxLength));
        }

        /// <summary>
        /// The value as int; 0 when missing or unreadable (fractions are rounded).
        /// </summary>
        public static int ParseInt(this object value)
        {
            return ParseIntN(value) ?? 0;
        }

        /// <summary>
        /// The value as int; null when missing or unreadable.
        /// </summary>
        public static int? ParseIntN(this object value)
        {
            decimal d;
            if (!TryDecimal(value, out d) || d > int.MaxValue || d < int.MinValue)
                return null;
            return (int)Math.Round(d);
        }

        /// <summary>
        /// The value as byte; null when missing, unreadable or out of range.
        /// </summary>
        public static byte? ParseByteN(this object value)
        {
            decimal d;
            if (!TryDecimal(value, out d) || d > byte.MaxValue || d < byte.MinValue)
                return null;
            return (byte)Math.Round(d);
        }

        /// <summary>
        /// The value as long; 0 when missing or unreadable.
        /// </summary>
        public static long ParseLong(this object value)
        {
            return ParseLongN(value) ?? 0L;
        }

        /// <summary>
        /// The value as long; null when missing or unreadable.
        /// </summary>
        public static long? ParseLongN(this object value)
        {
            decimal d;
            if (!TryDecimal(value, out d) || d > long.MaxValue || d < long.MinValue)
                return null;
            return (long)Math.Round(d);
        }

        /// <summary>
        /// The value as decimal; null when missing or unreadable.
        /// </summary>
        public static decimal? ParseDecimalN(this object value)
        {
            decimal d;
            if (value is double && (double.IsNaN((double)value) || double.IsInfinity((double)value)))
                return null;
            return TryDecimal(value, out d) ? d : (decimal?)null;
        }

        /// <summary>
        /// The value as decimal; 0 when missing or unreadable.
        /// </summary>
        public static decimal ParseDecimalNvl(this object value)
        {
            return ParseDecimalN(value) ?? 0m;
        }

        /// <summary>
        /// The value as double; double.NaN when missing or unreadable.
        /// </summary>
        public static double ParseDouble(this object value)
        {
            return ParseDoubleN(value) ?? double.NaN;
        }

        /// <summary>
        /// The value as double; null when missing or unreadable.
        /// </summary>
        public static double? ParseDoubleN(this object value)
        {
            if (value is double)
                return double.IsNaN((double)value) ? (double?)null : (double)value;
            if (value is float)
                return float.IsNaN((float)value) ? (double?)null : (float)value;
            decimal d;
            if (TryDecimal(value, out d))
                return (double)d;
            if (value.IsNull())
                return null;
            double result;
            string text = value.ToString().Trim();
            if (double.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out result)
                || double.TryParse(text, NumberStyles.Any, ci, out result))
                return result;
            return null;
        }

        /// <summary>
        /// The value as double; 0 when missing or unreadable.
        /// </summary>
        public static double ParseDoubleNvl(this object value)
        {
            return ParseDoubleN(value) ?? 0d;
        }

        /// <summary>
        /// The double as a DataSet cell value: DBNull for NaN.
        /// </summary>
        public static object ParseDoubleForDataSet(this double value)
        {
            return double.IsNaN(value) ? DBNull.Value : (object)value;
        }

        /// <summary>
        /// The value as bool; false when missing or unreadable. See <see cref="ParseBoolN"/>.
        /// </summary>
        public static bool ParseBool(this object value, bool anyNonZero = false)
        {
            return ParseBoolN(value, anyNonZero) ?? false;
        }

        /// <summary>
        /// The value as bool; null when missing or unreadable. Text "true"/"false" is read as such;
        /// a number is true when it is 1, or with anyNonZero when it is any number but 0 (-1 too).
        /// </summary>
        public static bool? ParseBoolN(this object value, bool anyNonZero = false)
        {
            if (value.IsNull())
                return null;
            if (value is bool)
                return (bool)value;
            bool b;
            if (bool.TryParse(value.ToString().Trim(), out b))
                return b;
            decimal d;
            if (!TryDecimal(value, out d))
                return null;
            return anyNonZero ? d != 0m : d == 1m;
        }

        /// <summary>
        /// 1 for true, 0 for false (the form booleans are stored in).
        /// </summary>
        public static int ParseIntFromBool(this bool value)
        {
            return value ? 1 : 0;
        }

        /// <summary>
        /// The value as DateTime; DateTime.MinValue when missing or unreadable.
        /// </summary>
        public static DateTime ParseDateTime(this object value)
        {
            return ParseDateTimeN(value) ?? DateTime.MinValue;
        }

        /// <summary>
        /// The value as DateTime; null when missing or unreadable.
        /// </summary>
        public static DateTime? ParseDateTimeN(this object value)
        {
            if (value.IsNull())
                return null;
            if (value is DateTime)
                return (DateTime)value;
            DateTime result;
            string text = value.ToString().Trim();
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result)
                || DateTime.TryParse(text, ci, DateTimeStyles.None, out result))
                return result;
            return null;
        }

        /// <summary>
        /// The value itself, or DBNull.Value for null.
        /// </summary>
        public static object ParseDbNull(this object value)
        {
            return value ?? DBNull.Value;
        }

        /// <summary>
        /// Replaces every occurrence of oldValue in text by newValue, ignoring case.
        /// </summary>
        public static string ReplaceIC(string text, string oldValue, string newValue)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(oldValue))
                return text;
            var sb = new System.Text.StringBuilder();
            int start = 0;
            int index;
            while ((index = text.IndexOf(oldValue, start, StringComparison.OrdinalIgnoreCase)) >= 0)
            {
                sb.Append(text, start, index - start).Append(newValue);
                start = index + oldValue.Length;
            }
            return sb.Append(text, start, text.Length - start).ToString();
        }
    }
}
