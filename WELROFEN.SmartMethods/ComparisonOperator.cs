namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// How the field of a ComparisonQuery is compared with its value.
    /// </summary>
    public enum ComparisonOperator
    {
        Equals,
        NotEquals,
        Like,
        GreaterThan,
        LessThan
    }
}
