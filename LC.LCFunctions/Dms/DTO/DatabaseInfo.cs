namespace LC.LCFunctions.Dms.DTO
{
    /// <summary>
    /// A database of the company: the alias it is known by and its name.
    /// </summary>
    public class DatabaseInfo
    {
        public string Alias { get; set; }
        public string Name { get; set; }
    }
}
