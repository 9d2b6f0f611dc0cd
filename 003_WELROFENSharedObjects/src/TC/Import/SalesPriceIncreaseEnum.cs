namespace WELROFEN.SharedObjects.TC.Import
{
    /// <summary>
    /// The <see cref="SalesPriceIncreaseEnum"/>.
    /// </summary>
    public enum SalesPriceIncreaseEnum
    {
        /// <summary>
        /// Don't change/import sales price if exists.
        /// </summary>
        NotDedfined,

        /// <summary>
        /// All items.
        /// </summary>
        AllItems,

        /// <summary>
        /// Only passthrough items.
        /// </summary>
        OnlyPassThroughItems
    }
}
