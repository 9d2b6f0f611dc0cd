using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace WELROFEN.SharedObjects.TC.OrderProcessing.PurchaseDeliveryNotes
{
    /// <summary>
    /// Describes one position to add to a goods receipt. Nullable numbers let the caller leave a
    /// value unset, so null is distinguishable from zero.
    /// </summary>
    public class AddPurchaseDeliveryNotePositionItem
    {
        /// <summary>
        /// Belegpositions-Index des Artikels. 
        /// </summary>
        [DataMember]
        public long? Beposinx
        {
            // Null means no position index is given.
            get;
            set;
        }
        /// <summary>
        /// Artikelnummer des Artikels, welcher auf den 
        /// Belegpositionen verwendet wird. 
        /// </summary>
        [DataMember]
        public string ItemNumber
        {
            get;
            set;
        }
        /// <summary>
        /// Erste Artikelbezeichnung
        /// </summary>
        [DataMember]
        public string Description1
        {
            get;
            set;
        }
        /// <summary>
        /// Zweite Artikelbezeichnung
        /// </summary>
        [DataMember]
        public string Description2
        {
            get;
            set;
        }
        [DataMember]
        public string Description3
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string User1
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string User2
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string User3
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string Graphic1
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string Graphic2
        {
            get;
            set;
        }
        /// <summary>
        /// Benutzerdefiniertes Feld
        /// </summary>
        [DataMember]
        public string Graphic3
        {
            get;
            set;
        }
        /// <summary>
        /// Stammnummer des Artikels
        /// </summary>
        [DataMember]
        public long? StockNumber
        {
            // Null means no stock number is given, which is distinct from stock number 0.
            get;
            set;
        }
        /// <summary>
        /// Code des Standortes aus der Standorttabelle. 
        /// </summary>
        [DataMember]
        public long? StockLocationNumber
        {
            // Null means no location is given, which is distinct from location code 0.
            get;
            set;
        }
        /// <summary>
        /// Enstpricht der Menge (quantity auf Beleg, und damit 
        /// quantityconfirmed im Einkauf), 
        /// die für die Position bestellt werden soll. 
        /// Auf den Belegen im Verkauf ist dieses Feld nicht vorhanden (hier steht 
        /// die Bestellte Menge aus der Bestellung auf der VEK-Lieferung), 
        /// Einheit steht in quantityUnitType 
        /// Array mit Größe 1 in dem konkrete Mengen angeben sind, 
        /// zusätzlich Eintrag in quantityunittype 
        /// </summary>
        [DataMember]
        public decimal? Quantity
        {
            // A decimal keeps fractional quantities exact. For example, 2.5 stays 2.5 and does not
            // round-trip through binary floating point.
            get;
            set;
        }
        /// <summary>
        /// Einheit der Menge. Hier können auch die einzelnen Typen im Array 
        /// angegeben werden (zB. Standard, Verpackungseinheiten (mehrere), Paletten (wenn gleiche da sind)) 
        /// </summary>
        [DataMember]
        public PurchaseQuantityUnitType? QuantityUnitType
        {
            // Nullable, so the unit can be left unset independently of Quantity.
            get;
            set;
        }
        /// <summary>
        /// Listenpreis der Position 
        /// </summary>
        [DataMember]
        public decimal? ListPrice
        {
            // Decimal keeps currency amounts exact. Null means no list price is supplied.
            get;
            set;
        }
        /// <summary>
        /// Einstandspreis der Position 
        /// </summary>
        [DataMember]
        public decimal? PurchasePrice
        {
            // Decimal keeps currency amounts exact. Null means no purchase price is supplied.
            get;
            set;
        }
        /// <summary>
        /// ISO Ländercode des Ursprungslandes 
        /// </summary>
        [DataMember]
        public string CountryOfOrigin
        {
            get;
            set;
        }
        /// <summary>
        /// Gibt an, ob durch das SmartSystem die Zuordnung zu einer Lieferantenbestellung erfolgen soll. 
        /// </summary>
        [DataMember]
        public bool WithAutoAssignPurchaseOrderPositions
        {
            // A plain bool defaults to false, so automatic assignment only happens when the caller
            // sets it.
            get;
            set;
        }
        /// <summary>
        /// Gibt den gewünschten Lieferanten an, um auf diesen die Lieferantenbestellung 
        /// für die Zuordnung bei einem Wareneingang zu referenzieren. 
        /// Wenn kein Lieferant vorgegeben wird, werden alle Positionen mit der 
        /// Artikelnummer geprüft. 
        /// </summary>
        [DataMember]
        public string PreferredSupplierOrderNumberForAutoAssign
        {
            // Null or empty means no supplier restriction applies to the assignment.
            get;
            set;
        }
        /// <summary>
        /// Auf True stellen, wenn die technische Freigabe erfolgen soll
        /// </summary>
        [DataMember]
        public bool WithTechnicalApproval
        {
            // Defaults to false, so approval is only requested when explicitly set.
            get;
            set;
        }
    }
}
