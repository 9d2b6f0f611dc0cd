using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Null-safe emptiness checks of collections and tables.
    /// </summary>
    public static class CollectionExtensionMethods
    {
        /// <summary>
        /// True when the collection is not null and holds at least one element.
        /// </summary>
        public static bool HasValues<T>(this IEnumerable<T> collection)
        {
            return collection != null && collection.Any();
        }

        /// <summary>
        /// True when the table is not null and holds at least one row.
        /// </summary>
        public static bool HasValues(this DataTable table)
        {
            return table != null && table.Rows.Count > 0;
        }

        /// <summary>
        /// True when the data set is not null and its first table holds at least one row.
        /// </summary>
        public static bool HasValues(this DataSet dataSet)
        {
            return dataSet != null && dataSet.Tables.Count > 0 && dataSet.Tables[0].HasValues();
        }
    }
}
