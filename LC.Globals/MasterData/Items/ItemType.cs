namespace LC.Globals.MasterData.Items
{
    /// <summary>
    /// The kinds of items (ARTIKELSTAMM.ARTIKELART).
    /// </summary>
    public enum ItemType
    {
        /// <summary>A code that is no kind of item.</summary>
        UNKNOWN,

        /// <summary>A stock item (A, M or empty).</summary>
        ITEM,

        /// <summary>A set of parts (S).</summary>
        SET,

        /// <summary>A service (D).</summary>
        SERVICE,

        /// <summary>A text position (T).</summary>
        TEXT,

        /// <summary>An object, e.g. a machine or vehicle kept by the customer (O).</summary>
        OBJECT
    }

    /// <summary>
    /// Conversions of item master codes.
    /// </summary>
    public static class Converter
    {
        /// <summary>
        /// The kind of item of an ARTIKELART code (case and blanks ignored; empty is a stock item).
        /// </summary>
        public static ItemType ToItemType(string itemType)
        {
            switch ((itemType ?? string.Empty).Trim().ToUpperInvariant())
            {
                case "":
                case "A":
                case "M":
                    return ItemType.ITEM;
                case "S":
                    return ItemType.SET;
                case "D":
                    return ItemType.SERVICE;
                case "T":
                    return ItemType.TEXT;
                case "O":
                    return ItemType.OBJECT;
                default:
                    return ItemType.UNKNOWN;
            }
        }
    }
}
