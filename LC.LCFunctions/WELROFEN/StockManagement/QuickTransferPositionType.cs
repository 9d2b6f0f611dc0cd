namespace WELROFEN.LCFunctions.StockManagement
{
    /// <summary>
    /// Direction a stock transfer position is booked in, seen from the target stock.
    /// </summary>
    public enum QuickTransferPositionType
    {
        Incoming,
        Outgoing
    }
}
