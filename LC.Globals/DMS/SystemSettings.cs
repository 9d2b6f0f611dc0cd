namespace LC.Globals.DMS
{
    /// <summary>
    /// The system settings of the document management system (DMS) of one database.
    /// </summary>
    public class SystemSettings
    {
        /// <summary>The folder the web service runs in.</summary>
        public string ServerMapPath { get; set; }
        /// <summary>The web root above the web service's folder.</summary>
        public string WwwRootPath { get; set; }
        /// <summary>The folder of the company's files.</summary>
        public string CompanyPath { get; set; }
        /// <summary>The alias of the ERP database the DMS belongs to.</summary>
        public string ErpDatabaseAliasName { get; set; }
        /// <summary>The name of the ERP database of that alias.</summary>
        public string ErpDatabaseName { get; set; }
    }
}
