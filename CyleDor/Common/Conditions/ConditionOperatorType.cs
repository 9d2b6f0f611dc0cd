namespace CyleDor.Common.Conditions
{
    /// <summary>
    /// Specifies the type of the operator for comparison operations on fields.
    /// </summary>
    public enum ConditionOperatorType
    {
        /// <summary>
        /// The equal operator.
        /// </summary>
        Equal,
        /// <summary>
        /// The not equal operator.
        /// </summary>
        NotEqual,
        /// <summary>
        /// The greater than operator.
        /// </summary>
        Greater = 10,
        /// <summary>
        /// The greater or equal operator.
        /// </summary>
        GreaterEqual = 11,
        /// <summary>
        /// The less than operator.
        /// </summary>
        Less = 20,
        /// <summary>
        /// The less or equal operator.
        /// </summary>
        LessEqual = 21,
        /// <summary>
        /// The like operator.
        /// </summary>
        Like = 30,
        /// <summary>
        /// The contains operator.
        /// </summary>
        Contains = 40
    }
}
