using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    public partial class Item
    {
        /// <summary>The first line of the item's description.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG1")]
        public string Description1 { get; set; }

        /// <summary>The unit the item is kept in stock in.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "MENGENEINHEIT")]
        public string StockQuantityUnit { get; set; }

        /// <summary>Whether each piece must be booked with its serial number.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "SERIENNUMMERNPFLICHT")]
        public bool? IsSerialMandatory { get; set; }

        /// <summary>Whether the item must be booked with its lot number.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "CHARGENPFLICHT")]
        public bool? IsLotMandatory { get; set; }
    }
}
