/*
 * Describes one profiling criterion: its code and data type, the table and column it maps to, and
 * an SQL condition string. It also holds sort settings, flags for mandatory rules on new, on
 * finish and for identity, an upper case flag and a pricing flag.
 */
namespace WELROFEN.SharedObjects.TC.Common
{
    public class ProfilingCriterion
    {
        public string SqlCondition { get; set; }
        public ProfilingCriterionCode Code { get; set; }
        public bool IsUpperCase { get; set; }
        public string Criterion { get; set; }
        public bool IsMandatory { get; set; }
        public bool IsMandatoryOnFinish { get; set; }
        public bool IsMandatoryOnNew { get; set; }
        public bool IsDescendingSorted { get; set; }
        public int SortCode { get; set; }
        public string ColumnName { get; set; }
        public string TableName { get; set; }
        public ProfilingCriterionDataType DataType { get; set; }
        public bool IsIdentityMandatory { get; set; }
        public string Description { get; set; }
        public bool UseForPricing { get; set; }
    }
}
