/*
 * Carries an item's label texts, statistic fields, user fields and graphic references for one
 * language. Each DbField attribute names the table and column a property corresponds to, either
 * ARTIKELSTAMM_TEXTE, ARTIKELTEXT or both. Every property except LanguageISO is a data member and
 * is serialised.
 */
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikelinformationen
    /// </summary>
    [DataContract]
    public class ItemInformation
    {
        /// <summary>
        /// Has no DataMember attribute, so the language code is left out of the serialised
        /// contract. It maps only to the ISO column of ARTIKELTEXT.
        /// </summary>
        [DbField("ARTIKELTEXT", "ISO")]
        public string LanguageISO { get; set; }

        /// <summary>
        /// LabelText1 to LabelText8 map one-to-one onto ETI_TEXT1 to ETI_TEXT8, and only
        /// ARTIKELSTAMM_TEXTE is named for them.
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT1")]
        public string LabelText1 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT2")]
        public string LabelText2 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT3")]
        public string LabelText3 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT4")]
        public string LabelText4 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT5")]
        public string LabelText5 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT6")]
        public string LabelText6 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT7")]
        public string LabelText7 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "ETI_TEXT8")]
        public string LabelText8 { get; set; }

        /// <summary>
        /// Statistic1 to Statistic10 map onto STATISTIK1 to STATISTIK10 in ARTIKELSTAMM_TEXTE only.
        /// </summary>
        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK1")]
        public string Statistic1 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK2")]
        public string Statistic2 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK3")]
        public string Statistic3 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK4")]
        public string Statistic4 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK5")]
        public string Statistic5 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK6")]
        public string Statistic6 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK7")]
        public string Statistic7 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK8")]
        public string Statistic8 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK9")]
        public string Statistic9 { get; set; }

        [DataMember]
        [DbField("ARTIKELSTAMM_TEXTE", "STATISTIK10")]
        public string Statistic10 { get; set; }

        /// <summary>
        /// User1 to User3 carry two DbField attributes each, one per table, both naming the same
        /// column. This ties one property to the same-named column in ARTIKELTEXT and
        /// ARTIKELSTAMM_TEXTE.
        /// </summary>
        [DataMember]
        [DbField("ARTIKELTEXT", "USER1")]
        [DbField("ARTIKELSTAMM_TEXTE", "USER1")]
        public string User1 { get; set; }

        [DataMember]
        [DbField("ARTIKELTEXT", "USER2")]
        [DbField("ARTIKELSTAMM_TEXTE", "USER2")]
        public string User2 { get; set; }

        [DataMember]
        [DbField("ARTIKELTEXT", "USER3")]
        [DbField("ARTIKELSTAMM_TEXTE", "USER3")]
        public string User3 { get; set; }

        /// <summary>
        /// Graphic1 to Graphic3 follow the same two-table pattern, mapping onto GRAFIK1 to GRAFIK3
        /// in both tables.
        /// </summary>
        [DataMember]
        [DbField("ARTIKELTEXT", "GRAFIK1")]
        [DbField("ARTIKELSTAMM_TEXTE", "GRAFIK1")]
        public string Graphic1 { get; set; }

        [DataMember]
        [DbField("ARTIKELTEXT", "GRAFIK2")]
        [DbField("ARTIKELSTAMM_TEXTE", "GRAFIK2")]
        public string Graphic2 { get; set; }

        [DataMember]
        [DbField("ARTIKELTEXT", "GRAFIK3")]
        [DbField("ARTIKELSTAMM_TEXTE", "GRAFIK3")]
        public string Graphic3 { get; set; }
    }
}
