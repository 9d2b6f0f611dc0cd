using System;
using System.Collections.Generic;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Changes an existing inspection order; every nullable field may be left null, and Inx
    /// identifies the order. UpdateTestSchemaProfilingTargets is a plain bool, so it is false
    /// unless set.
    /// </summary>
    [DataContract]
    public class UpdateInspectionOrderRequest : ServiceRequest
    {
        /// <summary>
        /// Inx
        /// </summary>
        [DataMember]
        public Int64? Inx { get; set; }
        /// <summary>
        /// Los-Größe
        /// </summary>
        [DataMember]
        public Int64? InspectionLotSize { get; set; }
        /// <summary>
        /// Prüfschema
        /// </summary>
        [DataMember]
        public String TestSchemaCode { get; set; }
        /// <summary>
        /// Freie Bemerkung
        /// </summary>
        [DataMember]
        public String FreeComment { get; set; }
        /// <summary>
        /// Prüfung abschließen
        /// true Prüfung abgeschlossen, false  Prüfung nicht abgeschlossen
        /// </summary>
        [DataMember]
        public bool? InspectionOrderFinished { get; set; }
        /// <summary>
        /// Ablehnungsgrund
        /// CH109
        /// </summary>
        [DataMember]
        public string ReasonOfRejection { get; set; }
        /// <summary>
        /// Ergebnis
        /// QMResultType – NotEvaluable, AlwaysOk, AlwaysDefective, Empty, ConsignmentAlwaysOk, ConsignmentResult
        /// </summary>
        [DataMember]
        public Int32? Result { get; set; }
        /// <summary>
        /// Ausschussmenge
        /// </summary>
        [DataMember]
        public Int64? RejectedQuantity { get; set; }
        /// <summary>
        /// true => Für den Prüfauftrag zuständige Prüfmerkmale automatisch aktualisieren
        /// </summary>
        [DataMember]
        public bool UpdateTestSchemaProfilingTargets { get; set; }
        /// <summary>
        /// Beinhaltet vom Benutzer eingetragene/ausgewählte Prüfmerkmale
        /// </summary>
        [DataMember]
        public List<QMPosProfkrit> PosProfkrit { get; set; }
        /// <summary>
        /// Beinhaltet vom Benutzer eingetragene/ausgewählte Seriennummern/Chargen
        /// </summary>
        [DataMember]
        public List<QMPositions> Positions { get; set; }
        /// <summary>
        /// AdditionalAV BW Schlagwort
        /// </summary>
        [DataMember]
        public String Keyword { get; set; }
        /// <summary>
        /// Datum der Wareneintragungserfassung
        /// </summary>
        [DataMember]
        public DateTime? CompletionDate { get; set; }
    }
}
