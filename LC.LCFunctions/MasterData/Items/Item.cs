using System.Runtime.Serialization;

using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    /// <summary>
    /// An item of the item master (table ARTIKELSTAMM; other files add their members).
    /// </summary>
    [DataContract]
    public partial class Item
    {
        /// <summary>The item index.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "NUMMER")]
        public long? ItemIndex { get; set; }

        /// <summary>The item number.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "ARTIKELNUMMER")]
        public string ItemNumber { get; set; }

        /// <summary>The item's warehouse.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "LAGER")]
        public long? StockNumber { get; set; }

        /// <summary>1 for an assembly (bill of material) item.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BG")]
        public int? AssemblyItem { get; set; }
    }
}
