namespace WELROFEN.SharedObjects.TC.GUI.Favorites
{
    /// <summary>
    /// Defines the possible windows where an entry can be saved in the favorites file.
    /// </summary>
    public enum FavoriteKeyType
    {
        /// <summary>
        /// Don't use this value. They are only for internal use!
        /// </summary>
        NotSpecified,

        /// <summary>
        /// If an entry is under a window, the user can use it everywhere in the application.
        /// </summary>
        Window,

        /// <summary>
        /// If an entry is under a mdiGroup, the user can use it only in this specific tab.
        /// </summary>
        MdiGroup
    }
}
