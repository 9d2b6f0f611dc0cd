namespace TC.Mobile.ConnectionModels.Models
{
    /// <summary>
    /// Outcome of a call. ProcessingError: the call failed and its messages tell why; Fatal: the
    /// call could not be run at all.
    /// </summary>
    public enum ResponseStatus
    {
        None,
        Success,
        ProcessingError,
        Fatal
    }
}
