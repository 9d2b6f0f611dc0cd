using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelzubehör
    /// </summary>
    [DataContract]
    public class ItemAccessory
    {
        /// <summary>
        /// Zubehörartikel
        /// </summary>
        [DataMember]
        public long ItemIndex { get; set; }

        /// <summary>
        /// Zubehörmenge
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Art des Zubehörs (Profi/Privat)
        /// </summary>
        [DataMember]
        public string Assignment { get; set; }

        /// <summary>
        /// Sortierung des Zubehörs
        /// </summary>
        [DataMember]
        public int Sort { get; set; }
    }
}
