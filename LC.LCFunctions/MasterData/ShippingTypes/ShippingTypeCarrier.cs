namespace LC.LCFunctions.MasterData.ShippingTypes
{
    /// <summary>
    /// The carriers a shipping type can go with (the value is the carrier's key in the table
    /// VERSANDDIENSTLEISTER).
    /// </summary>
    public enum ShippingTypeCarrier
    {
        T_DPD = 1
    }
}
