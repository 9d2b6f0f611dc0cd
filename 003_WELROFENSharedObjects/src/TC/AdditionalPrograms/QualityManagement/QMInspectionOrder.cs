using System;
using System.Collections.Generic;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Full inspection order with its inspection criteria and serial or batch positions; not a data
    /// contract itself, so it carries no DataMember markings.
    /// </summary>
    public class QMInspectionOrder
    {
        /// <summary>
        /// Inx
        /// </summary>
        public Int64 Inx { get; set; }
        /// <summary>
        /// Anlage-Datum
        /// </summary>
        public DateTime Date { get; set; }
        /// <summary>
        /// Abschluss-Datum
        /// </summary>
        public DateTime? FinishedDate { get; set; }
        /// <summary>
        /// Dok_Typ
        /// </summary>
        public Int32 Dok_Typ { get; set; }
        /// <summary>
        /// Dok_Inx
        /// Datei-Inx
        /// </summary>
        public Int64? Dok_Inx { get; set; }
        /// <summary>
        /// Dok_Nummer
        /// </summary>
        public String Dok_Number { get; set; }
        /// <summary>
        /// Positions Inx der zu prüfenden Position
        /// </summary>
        public Int64? Dok_PosInx { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        public String ItemNumber { get; set; }
        /// <summary>
        /// AQL-Niveau
        /// </summary>
        public decimal Aql_Level { get; set; }   // AdditionalAV109
        /// <summary>
        /// Positions-Menge
        /// </summary>
        public decimal PositionQuantity { get; set; }
        /// <summary>
        /// Stichprobenzahl
        /// </summary>
        public decimal SampleSize { get; set; }   // AdditionalAV110
        /// <summary>
        /// OK
        /// </summary>
        public Boolean InspectionOK { get; set; }
        /// <summary>
        /// Code-Buchstabe
        /// </summary>
        public String CodeLetter { get; set; }
        /// <summary>
        /// Prüfergebnis (QMResultType)
        /// </summary>
        public Int32 Result { get; set; }
        /// <summary>
        /// Prüfergebnis-Anzahl
        /// </summary>
        public Int32 ResultAmount { get; set; }
        /// <summary>
        /// Los-Größe
        /// </summary>
        public Int64 InspectionLotSize { get; set; }
        /// <summary>
        /// Als Druckzeitstempel abspeichern
        /// </summary>
        public Int32 InspectionTime { get; set; }
        /// <summary>
        /// Prüfschema
        /// </summary>
        public string TestSchema { get; set; }
        /// <summary>
        /// Ablehnungsgrund
        /// </summary>
        public string ReasonForRejection { get; set; }
        /// <summary>
        /// Freie Bemerkung
        /// </summary>
        public string FreeComment { get; set; }
        /// <summary>
        /// Prüfung abgschlossen
        /// </summary>
        public Boolean InspectionOrderFinished { get; set; }
        /// <summary>
        /// Artikelbeschreibung
        /// </summary>
        public string ItemDescription { get; set; }
        /// <summary>
        /// Lieferant
        /// </summary>
        public string Supplier { get; set; }
        /// <summary>
        /// Kreditorennummer (Supplier)
        /// </summary>
        public Int64? SupplierNumber { get; set; }
        /// <summary>
        /// Orgnisationseinheit zu welcher die Daten zu ermitteln sind
        /// </summary>
        public Int64? OrgUnit { get; set; }
        /// <summary>
        /// Erzeugungsbenutzer: 10
        /// </summary>
        public string CreationUser { get; set; }
        /// <summary>
        /// Abschlussbenutzer: 11
        /// </summary>
        public string FinishedUser { get; set; }
       
        /// <summary>
        /// Prüfergebnisgutmenge (QMResultType Result/ConsignmentResult max 8)
        /// </summary>
        public Int64 AcceptedValue { get; set; }
        /// <summary>
        /// Prüfergebnisschlechtmenge (QMResultType Result/ConsignmentResult min 8)
        /// </summary>
        public Int64 RejectedValue { get; set; }
        /// <summary>
        /// Ausschussmenge (QMResultType abhängig)
        /// </summary>
        public Int64 RejectedQuantity { get; set; }
        /// <summary>
        /// AdditionalAV (57) QMGruppe - Eigenschaft1
        /// </summary>
        public Int64 IncomingInspectionType { get; set; }   // IncomingInspectionType = 0:Bestellartikelstamm  1:WE lockern   2:immer prüfen
        /// <summary>
        /// AdditionalAV (116,133,150,167,184) COMProperties (erster)
        /// </summary>
        public Boolean SerialMandatory { get; set; }
        /// <summary>
        /// AdditionalAV (155) 
        /// </summary>
        public string Keyword { get; set; }         
        /// <summary>
        /// AdditionalAV (32BW) Datum der Wareneintragungserfassung
        /// </summary>
        public DateTime? CompletionDate { get; set; }
        /// <summary>
        /// Alle zugeordneten Prüfmerkmale als Liste
        /// </summary>
        public List<QMPosProfkrit> posProfkrit { get; set; }
        /// <summary>
        /// Alle Seriennummern bzw. Chargen als Liste
        /// </summary>
        public List<QMPositions> qmPositions { get; set; }
    }
}
