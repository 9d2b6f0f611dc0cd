using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Ermittelt die QMPruefaufeträge für die angegebenen Parameter
    /// </summary>
    [DataContract]
    public class GetSearchInspectionOrderRequest : ServiceRequest
    {
        /// <summary>
        /// Inx
        /// </summary>
        [DataMember]
        public Int64? Inx { get; set; }
        /// <summary>
        /// Positions Inx der geprüften Position
        /// </summary>
        [DataMember]
        public Int64? DOK_PosInx { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public String ItemNumber { get; set; }
        /// <summary>
        /// Lieferant
        /// </summary>
        [DataMember]
        public String Supplier { get; set; }
        /// <summary>
        /// Abgeschlossen
        /// </summary>
        [DataMember]
        public bool? InspectionOrderFinished { get; set; }
        /// <summary>
        /// Orgnisationseinheit zu welcher die Daten zu ermitteln sind
        /// </summary>
        [DataMember]
        public Int64? OrgUnit { get; set; }
    }
}
