using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// A text in one language (table FR_WERTE: INX, KUERZEL, TEXT).
    /// </summary>
    [DataContract]
    public class Translation
    {
        /// <summary>The text.</summary>
        [DataMember]
        public string Text { get; set; }

        /// <summary>The ISO code of the language.</summary>
        [DataMember]
        public string LanguageISO { get; set; }
    }

    /// <summary>
    /// A text with its translations.
    /// </summary>
    [DataContract]
    public class Translations
    {
        /// <summary>The text in the ERP's own language.</summary>
        [DataMember]
        public string Default { get; set; }

        /// <summary>The translations.</summary>
        [DataMember]
        public List<Translation> List { get; set; }
    }
}
