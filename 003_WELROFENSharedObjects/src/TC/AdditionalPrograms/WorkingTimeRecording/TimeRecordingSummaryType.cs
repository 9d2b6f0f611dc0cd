namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.WorkingTimeRecording
{
    /// <summary>
    /// Defines the time recording summary type.
    /// </summary>
    public enum TimeRecordingSummaryType
    {
        /// <summary>
        /// TimeRecording Summary type not set.
        /// </summary>
        Init = -1,

        /// <summary>
        /// TimeRecording Summary type look at month.
        /// </summary>
        Month = 0,

        /// <summary>
        /// TimeRecording Summary type look at week.
        /// </summary>
        KW = 1
    }
}
