namespace WELROFEN.SharedObjects.TC.OrderProcessing
{
    /// <summary>
    /// Defines the sales quantity unit type.
    /// </summary>
    public enum SalesQuantityUnitType
    {
        /// <summary>
        /// Stock quantity unit.
        /// </summary>
        Stock,

        /// <summary>
        /// Delivery quantity unit.
        /// </summary>
        Delivery,

        /// <summary>
        /// Sales quantity unit.
        /// </summary>
        Sales
    }
}
