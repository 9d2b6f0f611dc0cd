namespace TC.Mobile.ConnectionModels.Models.Areas.Production.AssemblyOrders
{
    /// <summary>
    /// Data type of a value of a generic data list.
    /// </summary>
    public enum GenericDataType
    {
        String,
        Integer,
        Decimal,
        DateTime,
        Boolean
    }
}
