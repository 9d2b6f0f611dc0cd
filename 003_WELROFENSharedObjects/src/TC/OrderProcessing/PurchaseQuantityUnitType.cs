namespace WELROFEN.SharedObjects.TC.OrderProcessing
{
    /// <summary>
    /// Defines the purchase quantity unit type.
    /// </summary>
    public enum PurchaseQuantityUnitType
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
        /// Purchase quantity unit.
        /// </summary>
        Purchase,
        
        /// <summary>
        /// Order quantity unit.
        /// </summary>
        Order
    }
}
