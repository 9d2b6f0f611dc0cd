using System;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.MasterData.BonusCampaigns
{
    /// <summary>
    /// Filter zum auffinden von Bonuskampagnen
    /// </summary>
    [DataContract]
    public class BonusCampaignFilter
    {
        /// <summary>
        /// Liste mit Bonuskampagnen die eine Gueltigkeit für alle Artikel haben bzw. nicht ausschlißen
        /// </summary>
        [DataMember]
        public bool? GeneralValid { get; set; }

        /// <summary>
        /// Zeigt nur die Kampagnen die zeitlich gueltig sind.
        /// </summary>
        [DataMember]
        public bool? IsCurrentValid { get; set; }

        /// <summary>
        /// Liste mit Bonuskampagnen die zu dem angegebenen Datum gueltig sind
        /// </summary>
        [DataMember]
        public DateTime? IsValidDate { get; set; }

        /// <summary>
        /// Zeigt die Bonuskampagnen die dem angegebenen Artikel enthalten bzw. auf ihn zugeschnitten sind.
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Zeit die Bonuskampagnen die den Kunden mit der angegebenen Nummer betreffen
        /// </summary>
        [DataMember]
        public long? CustomerNumber { get; set; }

        /// <summary>
        /// Liste mit Bonuskampagnen die die Bonuskampagnen mit bestimmer Bezeichnung zurueck liefert
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Liste mit Bonuskampagnen die die das Merkmal des Bonuskampagnen abfragt ob diese im Webshopaktiv sind.
        /// </summary>
        [DataMember]
        public bool? IsWebShop { get; set; }

        /// <summary>
        /// Liste mit Bonuskampagnen die nach der Gueltigkeit zwischen Auftraggeber - Auftragsempfänger zurueck liefert
        /// </summary>
        [DataMember]
        public BonusCampaignType? Type { get; set; }
    }
}
