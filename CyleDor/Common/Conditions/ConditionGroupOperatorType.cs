namespace CyleDor.Common.Conditions
{
    /// <summary>
    /// Specifies the type of the operator with which conditions can be combined.
    /// </summary>
    public enum ConditionGroupOperatorType
    {
        /// <summary>
        /// The and operator.
        /// </summary>
        And,
        /// <summary>
        /// The or operator.
        /// </summary>
        Or
    }
}
