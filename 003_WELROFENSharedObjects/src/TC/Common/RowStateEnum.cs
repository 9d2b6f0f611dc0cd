namespace WELROFEN.SharedObjects.TC.Common
{
    /// <summary>
    /// Defines the adonet rowstate as a enumeration.
    /// </summary>
    public enum RowStateEnum
    {
        /// <summary>
        /// Represents the Unchanged state.
        /// </summary>
        Unchanged,

        /// <summary>
        /// Represents the Insert state.
        /// </summary>
        Added,

        /// <summary>
        /// Represents the Update state.
        /// </summary>
        Modified
    }
}
