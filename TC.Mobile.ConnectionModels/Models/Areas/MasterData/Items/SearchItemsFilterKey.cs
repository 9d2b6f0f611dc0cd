namespace TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items
{
    /// <summary>
    /// Item field a search filter compares.
    /// </summary>
    public enum SearchItemsFilterKey
    {
        ItemNumber,
        Description1,
        Barcode
    }
}
