using System;
using System.Reflection;

namespace WELROFEN.SmartMethods
{
    #region Helperclass

    /// <summary>
    /// Attribute for mapping types to database columns
    /// </summary>
    public class ComparisonKeyAttribute : Attribute
    {
        #region Properties

        /// <summary>
        /// The actual column name
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// The column type
        /// </summary>
        public WELROFEN.DBAccess.GarletixDBType ColumnType { get; set; }

        #endregion Properties

        #region Helper

        /// <summary>
        /// Constructor
        /// </summary>
        public ComparisonKeyAttribute(string columnName, WELROFEN.DBAccess.GarletixDBType columnType)
        {
            ColumnName = columnName;
            ColumnType = columnType;
        }

        /// <summary>
        /// Gets the comparison key attribute for an enum value
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value"></param>
        /// <returns></returns>
        public static ComparisonKeyAttribute Get<T>(T value) where T : struct, IConvertible
        {
            // Get type
            Type typeToGetAttributeFrom = value.GetType();

            // get the particular field which is a field of the enum type, not the actual enum value
            FieldInfo fieldInfo = typeToGetAttributeFrom.GetField(value.ToString());

            // get the attribute
            ComparisonKeyAttribute[] attributes =
                fieldInfo.GetCustomAttributes(typeof(ComparisonKeyAttribute), false) as ComparisonKeyAttribute[];

            // The value must be a named enum member. For other values GetField returns null and
            // the call above throws. Only the first attribute is used, and null is returned when
            // the member has none.
            if (attributes.Length == 0)
                return null;

            return attributes[0];
        }

        #endregion Helper
    }

    #endregion Helperclass
}
