namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// Weight of a message.
    /// </summary>
    public enum MessageLevel
    {
        Info,
        Warning,
        Error
    }
}
