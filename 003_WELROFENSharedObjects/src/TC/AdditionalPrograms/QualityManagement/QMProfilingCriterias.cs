using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Definition of an inspection criterion; TargetTable and TargetColumn name where a value is
    /// written back, and Sorting sets the display order.
    /// </summary>
    public class QMProfilingCriterias
    {
        /// <summary>
        /// Inx
        /// </summary>
        public Int64 Inx { get; set; }
        /// <summary>
        /// Kontextbezeichner
        /// Szenario
        /// </summary>
        public String Token { get; set; }
        /// <summary>
        /// Anzuzeigende Beschreibung
        /// </summary>
        public String Criteria { get; set; }
        /// <summary>
        /// Sortierung
        /// </summary>
        public Int32 Sorting { get; set; }
        /// <summary>
        /// Zieltabelle des zu aktualisierenden Merkmals
        /// </summary>
        public String TargetTable { get; set; }
        /// <summary>
        /// Zielspalte der Fremdschlüssel-Referenz
        /// </summary>
        public String TargetColumn { get; set; }
    }
}
