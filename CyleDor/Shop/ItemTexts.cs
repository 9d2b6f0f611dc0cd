using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelinformationen
    /// </summary>
    [DataContract]
    public class ItemTexts
    {
        string _Description1;
        string _Description2;
        string _Description3;
        string _Longtext;
        string _QuantityUnit;
        string _QuantityUnitDescription;
        string _QuantityUnitBasePrice;
        string _QuantityUnitBasePriceDescription;
        string _QuantityUnitSale;
        string _QuantityUnitSaleDescription;
        string _QuantityUnitKey;
        string _QuantityUnitDelivery;
        string _QuantityUnitDeliveryDescription;
        string _WholeQuantityUnit;
        string _WholeQuantityUnitDescription;
        string _PriceListText;
        string _CatalogText;
        double _INX;

        /// <summary>
        /// LanguageISO has no DataMember, so it is never serialised; it only carries the language
        /// key that the ARTIKELTEXT and FR_MEH mappings are filtered by.
        /// </summary>
        [DbField("ARTIKELTEXT", "ISO")]
        [DbField("FR_MEH", "ISO")] // fremdschlüssel
        public string LanguageISO { get; set; }

        /// <summary>
        /// Artikelbezeichnung (Zeile 1)
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG1")]
        [DbField("ARTIKELTEXT", "BEZEICHNUNG1")] // über LanguageISO gefiltert
        public string Description1
        {
            get { return _Description1; }
            set { _Description1 = value; }
        }

        /// <summary>
        /// Artikelbezeichnung (Zeile 2) 
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG2")]
        [DbField("ARTIKELTEXT", "BEZEICHNUNG2")] // über LanguageISO gefiltert
        public string Description2
        {
            get { return _Description2; }
            set { _Description2 = value; }
        }

        /// <summary>
        /// Artikelbezeichnung (Zeile 3)
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG3")]
        [DbField("ARTIKELTEXT", "BEZEICHNUNG3")] // über LanguageISO gefiltert
        public string Description3
        {
            get { return _Description3; }
            set { _Description3 = value; }
        }

        /// <summary>
        /// Langtext
        /// Wird für Prospekte genutzt
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "LANGTEXT")]
        [DbField("ARTIKELTEXT", "LANGTEXT")] // über LanguageISO gefiltert
        public string Longtext
        {
            get { return _Longtext; }
            set { _Longtext = value; }
        }

        /// <summary>
        /// Mengeneinheit des Artikel
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "MENGENEINHEIT")]
        [DbField("FR_MEH", "FR_MEH")]
        public string QuantityUnit
        {
            get { return _QuantityUnit; }
            set { _QuantityUnit = value; }
        }

        /// <summary>
        /// Bezeichnung der Mengeneinheit des Artikel
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "BEZEICHNUNG")] // über LanguageISO gefiltert
        public string QuantityUnitDescription
        {
            get { return _QuantityUnitDescription; }
            set { _QuantityUnitDescription = value; }
        }

        /// <summary>
        /// Grundpreis-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "GRP_MEH")]
        [DbField("FR_MEH", "FR_MEH")]
        public string QuantityUnitBasePrice
        {
            get { return _QuantityUnitBasePrice; }
            set { _QuantityUnitBasePrice = value; }
        }

        /// <summary>
        /// Bezeichnung der Grundpreis-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "BEZEICHNUNG")] // über LanguageISO gefiltert
        public string QuantityUnitBasePriceDescription
        {
            get { return _QuantityUnitBasePriceDescription; }
            set { _QuantityUnitBasePriceDescription = value; }
        }

        /// <summary>
        /// Verkaufs-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "VK_MEH")]
        [DbField("FR_MEH", "FR_MEH")]
        public string QuantityUnitSale
        {
            get { return _QuantityUnitSale; }
            set { _QuantityUnitSale = value; }
        }

        /// <summary>
        /// Bezeichnung der Verkaufs-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "BEZEICHNUNG")] // über LanguageISO gefiltert
        public string QuantityUnitSaleDescription
        {
            get { return _QuantityUnitSaleDescription; }
            set { _QuantityUnitSaleDescription = value; }
        }

        /// <summary>
        /// Schlüssel der Verkaufs-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "MEH")]
        public string QuantityUnitKey
        {
            get { return _QuantityUnitKey; }
            set { _QuantityUnitKey = value; }
        }

        /// <summary>
        /// Auslieferungs-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "LIEF_MEH")]
        [DbField("FR_MEH", "FR_MEH")]
        public string QuantityUnitDelivery
        {
            get { return _QuantityUnitDelivery; }
            set { _QuantityUnitDelivery = value; }
        }

        /// <summary>
        /// Bezeichnung der Auslieferungs-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "BEZEICHNUNG")] // über LanguageISO gefiltert
        public string QuantityUnitDeliveryDescription
        {
            get { return _QuantityUnitDeliveryDescription; }
            set { _QuantityUnitDeliveryDescription = value; }
        }

        /// <summary>
        /// Bestell-Mengeneinheit
        /// Wenn der Artikel nur als ganzes Gebinde bestellbar ist, dann gibt es hier die Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "GM_MEH")]
        [DbField("FR_MEH", "FR_MEH")]
        public string WholeQuantityUnit
        {
            get { return _WholeQuantityUnit; }
            set { _WholeQuantityUnit = value; }
        }

        /// <summary>
        /// Bezeichnung der Bestell-Mengeneinheit
        /// </summary>
        [DataMember]
        [DbField("FR_MEH", "BEZEICHNUNG")] // über LanguageISO gefiltert
        public string WholeQuantityUnitDescription
        {
            get { return _WholeQuantityUnitDescription; }
            set { _WholeQuantityUnitDescription = value; }
        }

        /// <summary>
        /// Preisliste Bezeichnung
        /// </summary>
        [DataMember]
        public string PriceListText
        {
            get { return _PriceListText; }
            set { _PriceListText = value; }
        }

        /// <summary>
        /// Katalog Bezeichnung
        /// </summary>
        [DataMember]
        public string CatalogText
        {
            get { return _CatalogText; }
            set { _CatalogText = value; }
        }

        /// <summary>
        /// Gibt den Index der Katalogkombination wieder. Darüber lassen sich Informationen der Übersetzung finden.
        /// </summary>
        [DataMember]
        [DbField("ARTIKELTEXT", "INX")]
        public double INX
        {
            get { return _INX; }
            set { _INX = value; }
        }
    }
}
