using System;
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.QualityManagement
{
    /// <summary>
    /// Beschreibt eine ServiceSchnittstelle. Der Request soll alle zum Anlegen einer Prüfung benötigten Informationen
    /// zur Verfügung stellen. Die entprechenden Informationen sind im humanmodul aus der Tabelle
    /// Dokumentenposition sowie Artikelstamm auszulesen. Die Prüfung ist per TcBusiness anzulegen. 
    /// </summary>
    [DataContract]
    public class CreateInspectionOrderRequest : ServiceRequest
    {
        /// <summary>
        /// File Inx des Dokumentes auf welche die Prüfung erstellt wird
        /// </summary>
        [DataMember]
        public Int64? DOK_Inx { get; set; }
        /// <summary>
        /// Positions Inx der zu prüfenden Position
        /// </summary>
        [DataMember]
        public Int64? DOK_PosInx { get; set; }
        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public String ItemNumber { get; set; }
        /// <summary>
        /// 21=Bestellung
        /// 23=Lieferschein
        /// 25=Rechnung
        /// 29=Gutschrift
        /// 31=Reservierung
        /// 33=Auftrag
        /// 35=Angebot 
        /// </summary>
        [DataMember]
        public Int32? Dok_Typ { get; set; }
        /// <summary>
        /// Menge der zu prüfenden Position
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }
        /// <summary>
        /// Orgnisationseinheit zu welcher die Daten zu ermitteln sind
        /// </summary>
        [DataMember]
        public Int64? OrgUnit { get; set; }
    }
}
