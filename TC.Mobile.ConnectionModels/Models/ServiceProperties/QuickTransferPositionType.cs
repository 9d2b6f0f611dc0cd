namespace TC.Mobile.ConnectionModels.Models.ServiceProperties
{
    /// <summary>
    /// Direction of a quick transfer position.
    /// </summary>
    public enum QuickTransferPositionType
    {
        Incoming,
        Outgoing
    }
}
