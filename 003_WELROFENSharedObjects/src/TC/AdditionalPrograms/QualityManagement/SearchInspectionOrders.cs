using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Row of the inspection order search result; unlike QMInspectionOrder, FinishedDate is not
    /// nullable here, so open orders carry a default date.
    /// </summary>
    public class SearchInspectionOrders
    {
        /// <summary>
        /// Inx
        /// </summary>
        public Int64 Inx { get; set; }
        /// <summary>
        /// JS01_Date
        /// Atum wann Prüfauftrag angelegt wurde
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Wen Prüfauftrag abgeschlossen wurde
        /// </summary>
        public DateTime FinishedDate { get; set; }
        /// <summary>
        /// Dok_Typ
        /// </summary>
        public Int32 Dok_Typ { get; set; }
        /// <summary>
        /// Quelldokument
        /// </summary>
        public string SourceDokNumber { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public string ItemNumber { get; set; }
        /// <summary>
        /// OK
        /// </summary>
        public Boolean InspectionOK { get; set; }
        /// <summary>
        /// Prüfergebnis
        /// Ergebnis
        /// </summary>
        public Int32 Result { get; set; }   // QMResultType – AlwaysOk, AlwaysDefective, Empty, ConsignmentAlwaysOk, ConsignmentResult
        /// <summary>
        /// Los-Größe
        /// </summary>
        public Int64 InspectionLotSize { get; set; }
        /// <summary>
        /// Als Druckzeitstempel abspeichern
        /// </summary>
        public Int32 InspectionTime { get; set; }    // AdditionalAV(6) <= 0  -> Prüfauftrag != Druckt   > 0  -> Prüfauftrag = Druckt
        /// <summary>
        /// Prüfung abgschlossen
        /// </summary>
        public Boolean InspectionOrderFinished { get; set; }
        /// <summary>
        /// Artikelbeschreibung
        /// </summary>
        public string ItemDescription { get; set; }
        /// <summary>
        /// Kreditorennummer
        /// </summary>
        public Int64? SupplierNumber { get; set; }
    }
}
