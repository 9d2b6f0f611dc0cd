using System.Runtime.Serialization;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelpreise
    /// </summary>
    [DataContract]
    public class ItemPrices
    {
        /// <summary>
        /// Artikel index
        /// </summary>
        [DataMember]
        public long ItemIndex { get; set; }

        /// <summary>
        /// Verrechnungseinheit
        /// </summary>
        [DataMember]
        public int OUNumber { get; set; }

        /// <summary>
        /// Händlerlistenpreis Netto
        /// </summary>
        [DataMember]
        public decimal? SalesPrice1 { get; set; }

        /// <summary>
        /// Händlerlistenpreis Brutto
        /// </summary>
        [DataMember]
        public decimal? SalesPrice2 { get; set; }

        /// <summary>
        /// Endkundenpreis Netto
        /// </summary>
        [DataMember]
        public decimal? SalesPrice3 { get; set; }

        /// <summary>
        /// Endkundenpreis Brutto
        /// </summary>
        [DataMember]
        public decimal? SalesPrice4 { get; set; }

        /// <summary>
        /// UVP Brutto
        /// </summary>
        [DataMember]
        public decimal? SalesPrice5 { get; set; }

        /// <summary>
        /// Umsatzsteuer in Prozent
        /// </summary>
        [DataMember]
        public decimal VATRate { get; set; }

        /// <summary>
        /// UStCode
        /// 1=voller Steuersatz
        /// 2=halber Steuersatz
        /// 4=Steuerbefreit
        /// </summary>
        [DataMember]
        public int VATCode { get; set; }


        /// <summary>
        /// Preis zum Artikel
        /// </summary>
        [DataMember]
        public ItemPrice ItemPrice { get; set; }
    }


    /// <summary>
    /// Artikelpreis
    /// </summary>
    [DataContract]
    public class ItemPrice
    {
        /// <summary>
        /// Preis exklusiv Steuer
        /// </summary>
        [DataMember]
        public decimal PriceExclusive { get; set; }

        /// <summary>
        /// Preis inklusiv Steuer
        /// </summary>
        [DataMember]
        public decimal PriceInclusive { get; set; }
    }
}
