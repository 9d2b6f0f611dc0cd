namespace WELROFEN.DBAccess.SqlQueries
{
    /// <summary>
    /// SQL on the values of the system settings (table GRUNDLAGEN_WERTE: NAME, WERT).
    /// </summary>
    public static class SystemSettingsQueries
    {
        /// <summary>All values.</summary>
        public const string SelectValues = "select name, wert from grundlagen_werte";

        /// <summary>The value of one name (parameter :name, upper case).</summary>
        public const string SelectValueByName = "select wert from grundlagen_werte where upper(name)=:name";
    }
}
