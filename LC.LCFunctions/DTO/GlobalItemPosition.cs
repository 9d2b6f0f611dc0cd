/*
 * Holds one position of an offer or order, with each property tied by DbField to a column of
 * ANGEBOTSPOSITIONEN. The nullable types let a position hold columns that have no value.
 */
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.DTO
{
    /// <summary>
    /// A position of a document (offer/order: table ANGEBOTSPOSITIONEN).
    /// </summary>
    public class GlobalItemPosition
    {
        /// <summary>
        /// Nummer below refers to the document, not to this position.
        /// </summary>
        [DbField("ANGEBOTSPOSITIONEN", "APOSINX")]
        public long? Aposinx { get; set; }

        /// <summary>The document's index (ANGEBOTE.NUMMER).</summary>
        [DbField("ANGEBOTSPOSITIONEN", "NUMMER")]
        public long? Nummer { get; set; }

        [DbField("ANGEBOTSPOSITIONEN", "ARTIKELNUMMER")]
        public string Artikelnummer { get; set; }

        [DbField("ANGEBOTSPOSITIONEN", "BEZEICHNUNG")]
        public string Bezeichnung { get; set; }

        /// <summary>The quantity sold (VK_STUECK).</summary>
        [DbField("ANGEBOTSPOSITIONEN", "VK_STUECK")]
        public decimal? VkStueck { get; set; }

        /// <summary>
        /// DisponibleFunctions.GetDynamicAvailibility takes the open quantity of a position as
        /// VK_STUECK less GELIEFERT, with each null counted as 0.
        /// </summary>
        [DbField("ANGEBOTSPOSITIONEN", "GELIEFERT")]
        public decimal? Geliefert { get; set; }

        [DbField("ANGEBOTSPOSITIONEN", "KOMMISSIONIERT")]
        public decimal? Kommissioniert { get; set; }

        /// <summary>
        /// The availability queries join this column to LAGER.NUMMER.
        /// </summary>
        [DbField("ANGEBOTSPOSITIONEN", "LAGER")]
        public long? Lager { get; set; }

        [DbField("ANGEBOTSPOSITIONEN", "LAGERORT")]
        public long? Lagerort { get; set; }
    }
}
