using System.Runtime.Serialization;
using System.Collections.Generic;
using WELROFEN.DBAccess; 
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    /// <summary>
    /// Entspricht einer Struktur einer Artikelgruppe (Category in Commerce Server)
    /// </summary>
    [DataContract]
    public class ItemCategory
    {
        /// <summary>
        /// Schlüssel (Kurzbezeichnung) der Warengruppe
        /// </summary>
        [DataMember]
        public string Key { get; set; }

        /// <summary>
        /// Übersetzter Name der Category
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Sortierung
        /// </summary>
        [DataMember]
        public int? Sort { get; set; }

        /// <summary>
        /// Untergruppen ( Um die Hierarchischen Kategorien abzubilden ) 
        /// </summary>
        [DataMember]
        public List<ItemCategory> SubCategories { get; set; }

        /// <summary>
        /// Alle Übersetzungen
        /// </summary>
        [DataMember]
        public List<ItemCategoryTranslation> Translations { get; set; }

        /// <summary>
        /// Artikelindizes der Artikel im Baum
        /// </summary>
        [DataMember]
        public HashSet<long> ItemIndizes { get; set; }

        /// <summary>
        /// Metadaten zur Kategorie
        /// </summary>
        [DataMember]
        public string Tags { get; set; }
    }
}
