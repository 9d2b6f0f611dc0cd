using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Kundenbonuspunkte
    /// </summary>
    [DataContract]
    public class CustomerBonusPoints
    {
        /// <summary>
        /// Index
        /// </summary>
        [DataMember]
        public long? Index { get; set; }

        /// <summary>
        /// Index der Bonuskampagne
        /// </summary>
        [DataMember]
        public long? BonusCampaignIndex { get; set; }

        /// <summary>
        /// Index der Auftrag/Rechnungsposition
        /// </summary>
        [DataMember]
        public long? OrderPositionIndex { get; set; }

        /// <summary>
        /// Index der Auftrag/Rechnung
        /// </summary>
        [DataMember]
        public long? OrderNumber { get; set; }

        /// <summary>
        /// Art des Beleges (Auftrag/Rechnung) (1 = Order, 2 = Invoice)
        /// </summary>
        [DataMember]
        public int DocumentType { get; set; }

        /// <summary>
        /// Belegdatum (Auftrags-/Rechnungsdatum)
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        /// <summary>
        /// Kundennummer
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Gesamtpunktwert
        /// </summary>
        [DataMember]
        public decimal? TotalPoints { get; set; }

        /// <summary>
        /// Punkte (pro Endpreis)
        /// </summary>
        [DataMember]
        public decimal? Points { get; set; }

        /// <summary>
        /// Menge
        /// </summary>
        [DataMember]
        public decimal? Quantity { get; set; }

        /// <summary>
        /// Wert
        /// </summary>
        [DataMember]
        public decimal? Sales { get; set; }

        /// <summary>
        /// Einlösedatum
        /// </summary>
        [DataMember]
        public DateTime? RedemptionDate { get; set; }

        /// <summary>
        /// Indexreferenz der Geschenkkarte
        /// </summary>
        [DataMember]
        public long? GiftcardIndex { get; set; }

        /// <summary>
        /// Kennzeichen ob dieser Punkteeintrag ungültig ist
        /// </summary>
        [DataMember]
        public bool? Invalid { get; set; }

        /// <summary>
        /// Begründung der ungültigkeit
        /// </summary>
        [DataMember]
        public string ExplanationForInvalidity { get; set; }

        /// <summary>
        /// Index der Rechnungsposition
        /// </summary>
        [DataMember]
        public long? InvoicePoistionIndex { get; set; }

        /// <summary>
        /// Rechnungsnummer
        /// </summary>
        [DataMember]
        public long? InvoiceNumber { get; set; }

        /// <summary>
        /// Rechnungsdatum
        /// </summary>
        [DataMember]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// Manuelle Buchung
        /// </summary>
        [DataMember]
        public bool Manual { get; set; }

        /// <summary>
        /// Begründung
        /// </summary>
        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Benutzer der die Buchung vorgenommen hat
        /// </summary>
        [DataMember]
        public string AU { get; set; }

        /// <summary>
        /// Datum der Buchung
        /// </summary>
        [DataMember]
        public DateTime? AD { get; set; }
    }
}
