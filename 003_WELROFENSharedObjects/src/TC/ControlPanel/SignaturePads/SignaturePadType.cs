namespace WELROFEN.SharedObjects.TC.ControlPanel.SignaturePads
{
    /// <summary>
    /// Defines the supported signature pad types.
    /// </summary>
    public enum SignaturePadType
    {
        /// <summary>
        /// Type was not specified.
        /// </summary>
        NotSpecified = 0,

        /// <summary>
        /// Signotec Delta signature pad.
        /// </summary>
        SignotecDelta = 1
    }
}
