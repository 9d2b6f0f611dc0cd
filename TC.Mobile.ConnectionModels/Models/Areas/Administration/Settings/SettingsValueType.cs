namespace TC.Mobile.ConnectionModels.Models.Areas.Administration.Settings
{
    /// <summary>
    /// Type of a setting's value; it decides which of the value properties is used.
    /// </summary>
    public enum SettingsValueType
    {
        String = 1,
        Smallint = 2,
        Decimal = 3,
        Datetime = 4
    }
}
