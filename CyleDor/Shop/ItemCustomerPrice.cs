using System;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelpreis
    /// </summary>
    [DataContract]
    public class ItemCustomerPrice
    {
        /// <summary>
        /// MultiConditionIndex
        /// </summary>
        [DataMember]
        public long? MultiConditionIndex { get; set; }

        /// <summary>
        /// Rabattsatz
        /// </summary>
        [DataMember]
        public decimal Discount { get; set; }

        /// <summary>
        /// Bruttopreis vor Rabatt exkl. Steuern inkl. Beitragskorrektur 
        /// </summary>
        [DataMember]
        public decimal GrossPriceExclusive { get; set; }

        /// <summary>
        /// Bruttopreis vor Rabatt inkl. Steuern und Beitragskorrektur 
        /// </summary>
        [DataMember]
        public decimal GrossPriceInclusive { get; set; }

        /// <summary>
        /// Nettopreis nach Rabatt exkl. Steuern inkl. Beitragskorrektur 
        /// </summary>
        [DataMember]
        public decimal NetPriceExclusive { get; set; }

        /// <summary>
        /// Nettopreis nach Rabatt inkl. Steuern und Beitragskorrektur 
        /// </summary>
        [DataMember]
        public decimal NetPriceInclusive { get; set; }

        /// <summary>
        /// Preis ohne Zusatzoption Zubehör
        /// </summary>
        [DataMember]
        public decimal GrossPriceWithoutAdditional { get; set; }

        /// <summary>
        /// Preis enthält eine Beitragskorrektur
        /// </summary>
        [DataMember]
        public bool IsContributionCorretion { get; set; }

        /// <summary>
        /// Ist dieser Preis ein Nettopreis
        /// </summary>
        [DataMember]
        public bool IsNetPrice { get; set; }

        /// <summary>
        /// Ist dieser Preis ein Promotion Price
        /// </summary>
        [DataMember]
        public bool IsPromotionPrice { get; set; }

        /// <summary>
        /// Ist dieser Preis ein Sonderpreis
        /// </summary>
        [DataMember]
        public bool IsSpecialPrice { get; set; }

        /// <summary>
        /// EKP aus P&amp;V
        /// </summary>
        [DataMember]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// Sonderpreis exkl. MWSt.
        /// </summary>
        [DataMember]
        public decimal SpecialPriceExclusive { get; set; }

        /// <summary>
        /// Sonderpreis inkl. MWSt.
        /// </summary>
        [DataMember]
        public decimal SpecialPriceInclusive { get; set; }

        /// <summary>
        /// USt.Code
        ///  1=voller Steuersatz
        ///  2=halber Steuersatz
        ///  3=Reverse Charge
        /// </summary>
        [DataMember]
        public int VATCode { get; set; }

        /// <summary>
        /// MwSt-Satz
        /// </summary>
        [DataMember]
        public decimal VATRate { get; set; }

        /// <summary>
        /// Tarifkonditionscode
        /// </summary>
        [DataMember]
        public string PriceCode { get; set; }

        /// <summary>
        /// Ist Preis rabattierbar
        /// </summary>
        [DataMember]
        public bool IsDiscountable { get; set; }

        /// <summary>
        /// Name des Promotion Price
        /// </summary>
        [DataMember]
        public string PromotionName { get; set; }
    }
}

namespace CyleDor.Shop
{
    /// <summary>
    /// Zusatztext zu einem Artikel
    /// </summary>
    [DataContract]
    public class ItemAdditionalText
    {
        /// <summary>
        /// ISO-Code der Sprache
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "ISO")]
        public string LanguageISO { get; set; }

        /// <summary>
        /// Bezeichnung des Zusatztextes
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "BEZEICHNUNG")]
        public string Description { get; set; }

        /// <summary>
        /// Zusatztext
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "TEXT")]
        public string Text { get; set; }

        /// <summary>
        /// Titel des Zusatztexts
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "TITEL")]
        public string Title { get; set; }

        /// <summary>
        /// Sortierindex
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "SORTIERUNG")]
        public int? Sort { get; set; }

        /// <summary>
        /// Artikel-Index 
        /// </summary>
        [DataMember]
        [DbField("ZUSATZTEXTE", "DOK_INX")]
        public long ItemID { get; set; }
    }
}
