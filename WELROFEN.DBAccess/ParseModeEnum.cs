namespace WELROFEN.DBAccess
{
    /// <summary>
    /// Sets, how to parse the resulting SQL statement
    /// </summary>
    public enum ParseModeEnum
    {
        /// <summary>
        /// No parsing i.e. emulation of old behaviour
        /// </summary>
        None,

        /// <summary>
        /// Not emulated any more, but replaces parameters.
        /// It will not replace question marks, just idents such as :test or $$test$$
        /// </summary>
        Parameters,

        /// <summary>
        /// Parses the full string, emulation of old behaviour as default
        /// </summary>
        Full
    }
}
