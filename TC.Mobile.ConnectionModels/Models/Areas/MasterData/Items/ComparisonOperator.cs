namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// How a search filter compares its value.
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
