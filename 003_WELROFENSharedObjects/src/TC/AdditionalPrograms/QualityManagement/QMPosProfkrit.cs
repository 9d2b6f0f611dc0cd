using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Inspection criterion attached to an inspection order; InspectionOrderInx links it to its
    /// order and IsMandatory marks criteria that must be filled in.
    /// </summary>
    public class QMPosProfkrit
    {
        /// <summary>
        /// Inx
        /// </summary>
        public Int64 Inx { get; set; }
        /// <summary>
        /// Position
        /// </summary>
        public Int64 PosInx { get; set; }
        /// <summary>
        /// Js01 zu welchem das Prüfmerkmal gehört
        /// </summary>
        public Int64 InspectionOrderInx { get; set; }
        /// <summary>
        /// Durchzuführendes Prüfmerkmal
        /// </summary>
        public String Criterion { get; set; }
        /// <summary>
        /// Wert
        /// </summary>
        public String ProfValue { get; set; }
        /// <summary>
        /// Typ des Prüfmerkmals
        /// </summary>
        public Int32 Typ { get; set; }
        /// <summary>
        /// Pflichtfeld
        /// </summary>
        public Boolean IsMandatory { get; set; }
    }
}
