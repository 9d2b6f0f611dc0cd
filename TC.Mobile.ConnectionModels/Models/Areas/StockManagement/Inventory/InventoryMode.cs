namespace TC.Mobile.ConnectionModels.Models.Areas.StockManagement.Inventory
{
    /// <summary>
    /// How an inventory item is counted.
    /// </summary>
    public enum InventoryMode
    {
        Count,
        WasteCount,
        WasteCountList
    }
}
