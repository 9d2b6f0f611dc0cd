using System;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    /// <summary>
    /// Artikel-Merkmal
    /// </summary>
    [DataContract]
    public class ItemFeature
    {
        /// <summary>
        /// Key and Name both map to KRITERIUM; Key is for internal use only, and Name is the copy
        /// that gets serialised.
        /// </summary>
        string _Name;
        string _Value;


        /// <summary>
        /// Kriterium
        /// </summary>
        [DbField("ART_PROFKRIT", "KRITERIUM")]
        public string Key { get; set; }

        /// <summary>
        /// Sortierung
        /// </summary>
        [DbField("ART_PROFKRIT", "KRITINX")]
        public long Index { get; set; }

        /// <summary>
        /// Index auf Sprache in SPRACHEN
        /// </summary>
        [DbField("ART_PROFKRIT", "SPRACHE_INX")]
        public long? LanguageIndex { get; set; }

        /// <summary>
        /// Index auf Sprache in SPRACHEN
        /// </summary>
        [DbField("ART_PROFKRIT", "SPRACHE_INX_WERT")]
        public long? LanguageIndexValue { get; set; }


        /// <summary>
        /// Kriterium
        /// </summary>
        [DataMember]
        [DbField("ART_PROFKRIT", "KRITERIUM")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// Wert
        /// </summary>
        [DataMember]
        [DbField("ART_PROFKRIT", "WERT")]
        public string Value
        {
            get { return _Value; }
            set { _Value = value; }
        }
    }
}
