namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// The quantity unit in which item quantities are given.
    /// </summary>
    public enum QuantityUnitType
    {
        Stock,
        Sales,
        Purchase
    }
}
