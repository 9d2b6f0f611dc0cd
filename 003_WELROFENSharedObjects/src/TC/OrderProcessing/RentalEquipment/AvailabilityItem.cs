using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
{
    /// <summary>
    /// Datenklasse für die Nutzung der Verfügbarkeit von Mietgeräten.
    /// Ein Item, d.h. pro Artikel, Lager und Datum (inkl. Uhrzeit)
    /// </summary>
    [DataContract]
    [Serializable]
    public class AvailabilityItem
    {
        #region auto-properties

        /// <summary>
        /// Artikelnummer
        /// </summary>
        [DataMember]
        public string ItemNumber { get; set; }

        /// <summary>
        /// Artikelbezeichnung
        /// </summary>
        [DataMember]
        public string ItemDescription { get; set; }

        /// <summary>
        /// Datum (inkl. Uhrzeit)
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// OE-Nummer
        /// </summary>
        [DataMember]
        public long? OrgUnit { get; set; }

        /// <summary>
        /// Lagernummer
        /// </summary>
        [DataMember]
        public long StockNumber { get; set; }

        /// <summary>
        /// Lagerplatznummer
        /// </summary>
        [DataMember]
        public long? StockLocationNumber { get; set; }

        /// <summary>
        /// Bezeichnung vom Lagerplatz
        /// </summary>
        [DataMember]
        public string LocationDescription { get; set; }

        /// <summary>
        /// Menge, die noch nicht verplant ist, also aktuell verfügbare Menge.
        /// Ist Lagerstand minus verplante Menge
        /// </summary>
        [DataMember]
        public decimal AvailabilityQuantity { get; set; }

        /// <summary>
        /// Zukünftige Dispoposition zu diesem Artikel
        /// </summary>
        [DataMember]
        public List<AvailabilityItem> FollowUpItems { get; set; }

        #endregion
    } // end class AvailabilityItem
} // end namespace WELROFEN.SharedObjects.TC.OrderProcessing.RentalEquipment
