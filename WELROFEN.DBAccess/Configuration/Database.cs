namespace WELROFEN.DBAccess.Configuration
{
    public class Database
    {
        public string Name { get; set; }

        public string Alias { get; set; }

        /// <summary>
        /// Resolves to DbType in this namespace (Oracle or SqlServer), not System.Data.DbType.
        /// </summary>
        public DbType DbType { get; set; }

        public string Server { get; set; }

        /// <summary>
        /// Stays 0 when not set.
        /// </summary>
        public int MaxLicenses { get; set; }

        /// <summary>
        /// Gets or sets the main server
        /// </summary>
        public string MainServer { get; set; }

        /// <summary>
        /// Gets or sets the password for SYS.ADM
        /// </summary>
        public string SysadmPassword { get; set; }

        /// <summary>
        /// Gets or sets a flag whether this database is visible to user
        /// </summary>
        public bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets a flag whether this database is auto updateable
        /// </summary>
        public bool IsAutoUpdateable { get; set; }
    }
}
