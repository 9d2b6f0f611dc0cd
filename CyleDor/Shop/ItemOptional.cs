using System;
using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikeloption 
    /// </summary>
    [DataContract]
    public class ItemOptional
    {
        /// <summary>
        /// Artikelindex der Option
        /// </summary>
        [DataMember]
        public long ItemIndex { get; set; }

        /// <summary>
        /// Menge dieser Option
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Fix 
        /// </summary>
        [DataMember]
        public bool IsMandatory { get; set; }

        /// <summary>
        /// Menge ist fix
        /// </summary>
        [DataMember]
        public bool IsQuantityFixed { get; set; }

        /// <summary>
        /// Preis-von
        /// </summary>
        [DataMember]
        public decimal? PriceFrom { get; set; }

        /// <summary>
        /// Preis-bis
        /// </summary>
        [DataMember]
        public decimal? PriceTo { get; set; }

        /// <summary>
        /// Nettopreis
        /// </summary>
        [DataMember]
        public decimal? Price { get; set; }

        /// <summary>
        /// Gültigkeitszeitraum von
        /// </summary>
        [DataMember]
        public DateTime? ValidDateFrom { get; set; }

        /// <summary>
        /// Gültigkeitszeitraum bis
        /// </summary>
        [DataMember]
        public DateTime? ValidDateTo { get; set; }

        /// <summary>
        /// Optionsart
        /// 1 Optionen/Equipment für Auswahl
        /// 2 Obligatorische Option/Equipment
        /// </summary>
        [DataMember]
        public int? Type { get; set; }

        /// <summary>
        /// Option wurde ausgeschlossen
        /// </summary>
        public bool Exclude { get; set; }
    }
}
