namespace WELROFEN.SharedObjects.TC.Common
{
    /// <summary>
    /// Defines the profiling criterion data type.
    /// </summary>
    public enum ProfilingCriterionDataType
    {
        /// <summary>
        /// Profiling criterion value is a string.
        /// </summary>
        String = 0,

        /// <summary>
        /// Profiling criterion value is a number.
        /// </summary>
        Number = 1,

        /// <summary>
        /// Profiling criterion value is a date.
        /// </summary>
        Date = 2,

        /// <summary>
        /// Profiling criterion value is a boolean.
        /// </summary>
        Boolean = 3,

        /// <summary>
        /// Profiling criterion value is a range.
        /// </summary>
        Range = 4
    }
}
