namespace WELROFEN.SharedObjects.TC.OrderProcessing
{
    /// <summary>
    /// Parameterklasse für die Rückgabe der TC-Methode GetLastDocumentNumber
    /// <remarks>Erstellt am 18.03.2021</remarks>
    /// </summary>
    public class DocumentNumber
    {
        #region auto-properties

        /// <summary>
        /// Letzte Lieferscheinnummer
        /// </summary>
        public double Number { get; set; }

        /// <summary>
        /// Der Primärschlüssel des letzten Lieferscheins, wo die Nummer noch in Ordnung ist.
        /// </summary>
        public double Inx { get; set; }

        #endregion
    } // end class DocumentNumber
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing
