namespace WELROFEN.DBAccess.Configuration
{
    /// <summary>
    /// Defines the type of the database
    /// </summary>
    public enum DbType
    {
        /// <summary>
        /// Oracle Database
        /// </summary>
        Oracle,

        /// <summary>
        /// SqlServer Database
        /// </summary>
        SqlServer
    }
}
