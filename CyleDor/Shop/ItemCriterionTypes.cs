using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using CyleDor.Common;
using System.Xml.Serialization;
using WELROFEN.Globals;

namespace CyleDor.Shop
{
    /// <summary>
    /// This class is both a criterion definition (the flags, sort and group) and a carrier for one
    /// value (Value). Which parts are filled depends on the request that returns it.
    /// </summary>
    [DataContract]
    public class ItemCriterion
    {
        /// <summary>
        /// Artikelmerkmal
        /// Beschreibung
        /// </summary>
        [DataMember]
        public String Description { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Index
        /// Eindeutige Zahl, termporär gehalten, ist nicht persistent.
        /// </summary>
        [DataMember]
        public long Index { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmalskürzel
        /// Key, also Identifizierung des Merkmals.
        /// </summary>
        [DataMember]
        public String Name { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Mehrfachauswahl für diesen Merkmalswert
        /// True, falls es sich um ein Mehrfachauswahlfeld handelt
        /// </summary>
        [DataMember]
        public bool MultipleValuesAllowed { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Operator
        /// Gibt an ob es sich um ein "numerisches" oder 
        /// "zeichenanteilige" (z.B. Text- oder Codefelder)
        /// </summary>
        [DataMember]
        public string Operator { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Sortierung
        /// Reihenfolge der Sortierung z.B. für eine ComboBox
        /// </summary>
        [DataMember]
        public int? Sort { get; set; }

        /// <summary>
        /// Suchkategorie, die in FR_WERTE hinterlegt sein kann
        /// </summary>
        [DataMember]
        public String SearchCategory { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Übergeordnetes Merkmal
        /// </summary>
        [DataMember]
        public string UpperCriterion { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmal ist für Web-Merkmalsliste relevant?
        /// </summary>
        [DataMember]
        public bool IsWebList { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmal ist für Web-Eingabe Pflicht?
        /// </summary>
        [DataMember]
        public bool IsWebMandatory { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmal ist für Web-Suche für Anwender nutzbar?
        /// </summary>
        [DataMember]
        public bool IsWebSearchCriterion { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmalswert (nicht übersetzt)
        /// </summary>
        [DataMember]
        public String Value { get; set; }

        /// <summary>
        /// Artikelmerkmal
        /// Merkmal ist für Web-Filter nutzbar?
        /// </summary>
        [DataMember]
        public bool IsWebFilter { get; set; }

        /// <summary>
        /// True, falls das Merkmal für Artikelkategorien nutzbar ist.
        /// </summary>
        [DataMember]
        public bool IsWebCategory { get; set; }

        /// <summary>
        /// True, falls das Merkmal im Web genutzt werden soll.
        /// </summary>
        [DataMember]
        public bool IsWeb { get; set; }

        /// <summary>
        /// Webgruppe, zu der sie gehört. In CFG.INI festgelegt.
        /// </summary>
        [DataMember]
        public string Group { get; set; }

        /// <summary>
        /// Ist es ein variantenrelevantes Merkmal?
        /// </summary>
        [DataMember]
        public bool IsVariant { get; set; }

        /// <summary>
        /// True if ArtikelMerkmal.Tabelle == "KEYWORD, i.e. used as keyword for individual items assigned in ITEM_X table, FR_Werte Table includes rows with values.
        /// </summary>
        [DataMember]
        public bool IsKeyword { get; set; }

        /// <summary>
        /// Translations has no parameterless constructor. DataContractSerializer creates the object
        /// without running any constructor, so on deserialization DefaultText and List come only
        /// from the message.
        /// </summary>
        [DataMember]
        public Translations NameTranslations { get; set; }

        /// <summary>
        /// This may be null when values were not requested. Check for null before iterating.
        /// </summary>
        [DataMember]
        public List<ItemCriterionValue> Values { get; set; }

        /// <summary>
        /// A plain string, so any structure inside it is up to the producer and consumer.
        /// </summary>
        [DataMember]
        public String Tags { get; set; }
    }

    /// <summary>
    /// One selectable value of a criterion. Value is the stored key and DisplayValue is the text to
    /// show.
    /// </summary>
    [DataContract]
    public class ItemCriterionValue
    {
        [DataMember]
        public String Value { get; set; }

        [DataMember]
        public String DisplayValue { get; set; }

        [DataMember]
        public List<Translation> Translations { get; set; }

        /// <summary>
        /// These are the indices of items carrying this value. They use the same non-persistent
        /// numbering as ItemCriterion.Index, so they are only meaningful within one response.
        /// </summary>
        [DataMember]
        public List<long> ItemIndizes { get; set; }
    }

    [DataContract]
    public class Translation
    {
        [DataMember]
        public String Text { get; set; }
        [DataMember]
        public String LanguageISO { get; set; }
    }

    /// <summary>
    /// DefaultText is the fallback when List has no entry for the wanted language. List may be null
    /// or empty.
    /// </summary>
    [DataContract]
    public class Translations
    {
        /// <summary>
        /// This constructor is only used by server code that builds the object. Deserialization
        /// never calls it, so it gives no guarantees for received objects.
        /// </summary>
        public Translations(String defaultText)
        {
            this.DefaultText = defaultText;
        }

        [DataMember]
        public String DefaultText { get; set; }
        [DataMember]
        public List<Translation> List { get; set; }
    }

    /// <summary>
    /// Null flags mean the client set nothing. A nullable bool keeps "not sent" apart from false.
    /// </summary>
    [DataContract]
    public class ItemCriterionFilter
    {
        [DataMember]
        public bool? IsWeb { get; set; }
        /// <summary>
        /// This property has no DataMember attribute, so it is never serialized. Clients cannot
        /// send it, and a value set on the server never reaches the client.
        /// </summary>
        public List<string> SearchCategories { get; set; }
        [DataMember]
        public bool? IsWebCategory { get; set; }
        [DataMember]
        public bool? IsWebFilter { get; set; }
        /// <summary>
        /// A nullable index, so a request can leave out the item restriction entirely.
        /// </summary>
        [DataMember]
        public long? ItemIndex { get; set; }
    }

}
