namespace WELROFEN.SharedObjects.TC.Common
{
    /// <summary>
    /// Defines the default value types usable in relations.
    /// </summary>
    public enum DefaultValueRelationsType
    {
        /// <summary>
        /// Profiling default value.
        /// </summary>
        Profiling = 0,

        /// <summary>
        /// User default value.
        /// </summary>
        DefaultValueUser = 1
    }
}
