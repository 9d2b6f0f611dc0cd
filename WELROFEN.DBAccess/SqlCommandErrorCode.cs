namespace WELROFEN.DBAccess
{
    /// <summary>
    /// Contains possible database command / statement / exception error codes
    /// </summary>
    public enum SqlCommandErrorCode
    {
        /// <summary>
        /// Unspecified error
        /// </summary>
        NotSpecified,

        /// <summary>
        /// An error occured because that resource was deadlocked
        /// </summary>
        Deadlock,

        /// <summary>
        /// An object with the given name already exists
        /// </summary>
        ObjectAlreadyExists,

        /// <summary>
        /// A table with the given name already exists
        /// </summary>
        TableAlreadyExists,

        /// <summary>
        /// A column with the given name already exists
        /// </summary>
        ColumnAlreadyExists,

        /// <summary>
        /// An index with that name already exists
        /// </summary>
        IndexAlreadyExists,

        /// <summary>
        /// The user has entered a invalid username or password
        /// </summary>
        UsernameOrPasswordInvalid
    }
}
