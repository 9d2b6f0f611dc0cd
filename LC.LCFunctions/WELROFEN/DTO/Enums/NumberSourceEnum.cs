namespace WELROFEN.LCFunctions.DTO.Enums
{
    /// <summary>
    /// Where a document number is looked for.
    /// </summary>
    public enum NumberSourceEnum
    {
        /// <summary>In the document's own table (the documents that exist).</summary>
        UseTableFiles,
        /// <summary>The number of a delivery note (LIEFERSCHEINE.LSNUMMER).</summary>
        Dispatch
    }
}
