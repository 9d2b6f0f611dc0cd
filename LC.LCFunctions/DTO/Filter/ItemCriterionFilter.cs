using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LC.LCFunctions.DTO.Filter
{
    /// <summary>
    /// Restricts the item criteria (table KRITSETTINGS) read; null values do not restrict.
    /// </summary>
    [DataContract]
    public class ItemCriterionFilter
    {
        /// <summary>KRITSETTINGS.WEB.</summary>
        [DataMember]
        public bool? IsWeb { get; set; }

        /// <summary>KRITSETTINGS.WEB_KATEGORIE.</summary>
        [DataMember]
        public bool? IsWebCategory { get; set; }

        /// <summary>KRITSETTINGS.WEB_FILTER.</summary>
        [DataMember]
        public bool? IsWebFilter { get; set; }

        /// <summary>Only criteria of these search categories (KRITSETTINGS.SUCHKATEGORIE).</summary>
        [DataMember]
        public List<string> SearchCategories { get; set; }

        /// <summary>Also read the parent criterion (KRITSETTINGS.OBER_KRITERIUM) of each.</summary>
        [DataMember]
        public bool WithParentCategory { get; set; }

        /// <summary>Also read the translations of the names.</summary>
        [DataMember]
        public bool WithTranslations { get; set; }

        /// <summary>Only criteria the item has values of (ART_PROFKRIT.ARTIKELINX).</summary>
        [DataMember]
        public long? ItemIndex { get; set; }
    }
}
