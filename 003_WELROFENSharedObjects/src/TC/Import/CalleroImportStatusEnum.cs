namespace WELROFEN.SharedObjects.TC.Import
{
    /// <summary>
    /// The <see cref="CalleroImportStatusEnum" />.
    /// </summary>
    public enum CalleroImportStatusEnum
    {
        /// <summary>
        /// Data was imported.
        /// </summary>
        Importiert
    }
}
