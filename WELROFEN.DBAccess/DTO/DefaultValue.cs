/*
 * Pairs a column name with an untyped object value of any type.
 */
namespace WELROFEN.DBAccess.DTO
{
    public class DefaultValue
    {
        public string ColumnName { get; set; }
        public object Value { get; set; }
    }
}
