using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Maps a property, field or enum member onto a database column (table and column name).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class DbFieldAttribute : Attribute
    {
        /// <summary>
        /// Mapping without table and column; both are set by name.
        /// </summary>
        public DbFieldAttribute()
        {
        }

        /// <summary>
        /// Maps onto tableName.columnName.
        /// </summary>
        public DbFieldAttribute(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }

        /// <summary>
        /// The table the column belongs to.
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// The column name.
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// Name of the parent property a nested DTO sits under; empty applies at every level.
        /// </summary>
        public string BaseProperty { get; set; }

        /// <summary>
        /// The type the column's value is given in (string: enum values by member name).
        /// </summary>
        public Type DataType { get; set; }

        /// <summary>
        /// The database structure version the column exists from; null: in every version.
        /// </summary>
        public Version RequiredStructureVersion { get; set; }
    }
}
