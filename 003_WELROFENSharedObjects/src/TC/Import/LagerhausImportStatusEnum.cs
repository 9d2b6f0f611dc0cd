namespace WELROFEN.SharedObjects.TC.Import
{
    /// <summary>
    /// The <see cref="LagerhausImportStatusEnum" />.
    /// </summary>
    public enum LagerhausImportStatusEnum
    {
        /// <summary>
        /// Data was imported.
        /// </summary>
        Importiert
    }
}
