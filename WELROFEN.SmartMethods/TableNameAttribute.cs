using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// The table name a DTO class is turned into (DTOConverter.ToDataTable).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class TableNameAttribute : Attribute
    {
        /// <summary>
        /// Names the table.
        /// </summary>
        public TableNameAttribute(string tableName)
        {
            TableName = tableName;
        }

        /// <summary>
        /// The table name.
        /// </summary>
        public string TableName { get; set; }
    }
}
