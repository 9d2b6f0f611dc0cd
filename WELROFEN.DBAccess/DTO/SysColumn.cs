using System;

namespace WELROFEN.DBAccess.DTO
{
    /// <summary>
    /// Contains column data
    /// </summary>
    public class SysColumn
    {
        /// <summary>
        /// The table name
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// The column name
        /// </summary>
        public string ColumnName { get; set; }

        /// <summary>
        /// The column type
        /// </summary>
        public GarletixDBType ColumnType { get; set; }

        /// <summary>
        /// The data type as a string
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// The length of the column
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// Indicates, if the column allows nulls
        /// </summary>
        public bool AllowNulls { get; set; }

        /// <summary>
        /// String representation of this object
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Example: ORDERS, ID, Number, length 10, no nulls gives "ORDERS / ID / Number / 10 /
            // NotNull". DataType is not included. A null name appears as an empty string.
            return this.TableName + " / "
                + this.ColumnName + " / "
                + this.ColumnType.ToString() + " / "
                + this.Length.ToString() + " / "
                + (this.AllowNulls ? "Null" : "NotNull");
        }
    }
}
