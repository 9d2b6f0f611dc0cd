namespace LC.Globals.Enumerations
{
    /// <summary>
    /// The program a record was created or changed by (stored in the ERSTELLPROGRAMM columns).
    /// </summary>
    public enum APType
    {
        /// <summary>The ERP's own user interface.</summary>
        CP_GUI = 1,
        /// <summary>The system itself (jobs, automatic processing).</summary>
        CallFromSystem = 2,
        /// <summary>The web shop.</summary>
        WebShop = 3,
        /// <summary>The accounting interface.</summary>
        LCTACCOS = 4,
        /// <summary>The mobile REST service.</summary>
        TRADE_COMPANION_MOBILE_REST_SERVICE = 5
    }
}
