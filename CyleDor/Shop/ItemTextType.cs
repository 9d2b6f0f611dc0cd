namespace Common.Enums
{
    /// <summary>
    /// Kinds of the long texts of an item (LANGTEXTE.TYP with POSINX = the item index).
    /// </summary>
    public enum ItemTextType
    {
        /// <summary>Catalogue text.</summary>
        Catalog = 2,

        /// <summary>Price list text.</summary>
        PriceList = 3
    }
}
