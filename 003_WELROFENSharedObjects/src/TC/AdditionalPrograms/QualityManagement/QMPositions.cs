using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// One serial or batch position of an inspection order; PosNumber runs in steps of 10, so at
    /// most 99 samples fit below 1000.
    /// </summary>
    public class QMPositions
    {
        /// <summary>
        /// Inx
        /// </summary>
        public Int64 Posinx { get; set; }
        /// <summary>
        /// Nr.
        /// </summary>
        public Int64 Number { get; set; }
        /// <summary>
        /// Intern wird mit 10 begonnen und fortlaufend bis 100 (max wegen max SamlpeSize = 99) in 10ner Schritten hochgezählt
        /// </summary>
        public Int32 PosNumber { get; set; }
        /// <summary>
        /// OK
        /// </summary>
        public Boolean OK { get; set; }
        /// <summary>
        /// Entsprechend der Konfiguration gleich | Nachgewiesen
        /// </summary>
        public Boolean Proven { get; set; }
        /// <summary>
        /// Serien-Nummer | Chargen-Nummer
        /// </summary>
        public string SerialNumber { get; set; }
    }
}
