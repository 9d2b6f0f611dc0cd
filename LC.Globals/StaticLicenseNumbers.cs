namespace LC.Globals
{
    /// <summary>
    /// Licensees whose installation behaves in its own way at some places (system setting
    /// InstalledProgramModules.LizenznummerEnum, by name or number).
    /// </summary>
    public enum StaticLicenseNumbers
    {
        /// <summary>No licensee with behaviour of its own.</summary>
        None = 0,
        /// <summary>The basket line takes the customer's message into USER2.</summary>
        DRATEVAN = 1,
        /// <summary>The basket line takes the customer's message into its long text or description 2.</summary>
        PRIBERIO = 2
    }
}
