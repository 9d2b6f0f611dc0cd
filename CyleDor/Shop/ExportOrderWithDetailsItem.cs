/*
 * One order position in a detailed listing, returned in pages by
 * GetOrderPositionsWithDetailsResponse. Properties are tagged with DbField pairs naming
 * AUFTRAG_DETAIL_POS and a column. Most numbers are nullable, so each can be null rather than
 * defaulting to zero.
 */
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace CyleDor.Shop
{
    [DataContract]
    public class ExportOrderWithDetailsItem
    {
        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "NUMMER")]
        public long? OrderIndex { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "ANUMMER")]
        public long? ItemIndex { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "ARTIKELNUMMER")]
        public string ItemNumber { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "BEZEICHNUNG")]
        public string Description1 { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "BEZEICHNUNG2")]
        public string Description2 { get; set; }

        /// <summary>
        /// Price, quantity and PriceUnit are separate nullable decimals; no total is computed in
        /// this class.
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "VK_PREIS")]
        public decimal? SalesPrice { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "VK_STUECK")]
        public decimal? SalesQuantity { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "GELIEFERT")]
        public decimal? Delivered { get; set; }

        /// <summary>
        /// Kommissionierte Menge
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "KOMMISSIONIERT")]
        public decimal? Consignment { get; set; }


        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "DIFFERENZ")]
        public decimal? Difference { get; set; }

        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "PE")]
        public decimal? PriceUnit { get; set; }

        /// <summary>
        /// Neither Finished nor OrderFinished has DataMember, so both are dropped when the position
        /// is serialized.
        /// </summary>
        [DbField("AUFTRAG_DETAIL_POS", "ERLEDIGT")]
        public bool? Finished { get; set; }

        [DbField("AUFTRAG_DETAIL_POS", "A_ERLEDIGT")]
        public bool? OrderFinished { get; set; }

        /// <summary>
        /// Anzuzeigender Positionstext
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "POSITIONSTEXT")]
        public string UserMessage { get; set; }

        /// <summary>
        /// Verkaufsmengeneinheit
        /// </summary>
        [DataMember]
        [DbField("AUFTRAG_DETAIL_POS", "VK_MEH")]
        public string SalesQuantityUnit { get; set; }


    }
}
