using System.Collections.Generic;
using System.Linq;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Checks on sequences (lists, strings).
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Whether the sequence is null or has no element (a string: null or "").
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> source)
        {
            return source == null || !source.Any();
        }

        /// <summary>
        /// Whether the sequence of any element type is null or has no element.
        /// </summary>
        public static bool IsNullOrEmpty(this System.Collections.IEnumerable source)
        {
            return source == null || !source.GetEnumerator().MoveNext();
        }
    }
}
