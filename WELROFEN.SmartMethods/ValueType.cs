namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Type of the values a database check constraint allows (see <see cref="DbConstraintAttribute"/>).
    /// </summary>
    public enum ValueType
    {
        /// <summary>Whole numbers.</summary>
        Int,
        /// <summary>Texts.</summary>
        String
    }
}
