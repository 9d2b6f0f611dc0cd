using System;

namespace WELROFEN.DBAccess.DTO
{
    /// <summary>
    /// Column metadata. DataType keeps the database's own type name, even for user defined types.
    /// GarletixDataType is the mapped type and stays Undefined unless set. A null Precision or
    /// Scale means not set.
    /// </summary>
    public class ColumnData
    {
        public string Name { get; set; }

        public string TableName { get; set; }

        public string CollationName { get; set; }

        public string Comment { get; set; }

        public string Owner { get; set; }

        /// <summary>
        /// Determines if the column is nullable
        /// </summary>
        public bool IsNullable { get; set; }

        /// <summary>
        /// Conclusive Datatype as a string (since it may be ie. a UDT [User Defined Type])
        /// </summary>
        public string DataType { get; set; }

        /// <summary>
        /// The GarletixDBType of the column
        /// </summary>
        public GarletixDBType GarletixDataType { get; set; }

        /// <summary>
        /// Max length
        /// </summary>
        public int Length { get; set; }

        /// <summary>
        /// If set, maximum amount of characters of the numeric value
        /// </summary>
        public int? Precision { get; set; }

        /// <summary>
        /// If set, the amount of characters after the comma/dot
        /// </summary>
        public int? Scale { get; set; }
    }
}
