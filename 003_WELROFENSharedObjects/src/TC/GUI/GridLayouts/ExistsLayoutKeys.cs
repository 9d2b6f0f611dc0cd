namespace WELROFEN.SharedObjects.TC.GUI.GridLayouts
{
    /// <summary>
    /// The <see cref="ExistsLayoutKeys"/>.
    /// </summary>
    public enum ExistsLayoutKeys
    {
        /// <summary>
        /// No explicit values, so these members are 0 to 3 in declaration order. Reordering them
        /// changes the values.
        /// </summary>
        WindowName,

        WindowLayoutNumber,

        GridName,

        UserName
    }
}
