using System.Runtime.Serialization;

using WELROFEN.SmartMethods;

namespace LC.LCFunctions.MasterData.Items
{
    public partial class Item
    {
        private decimal _PriceUnitStock = 1;

        /// <summary>The second line of the item's description.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG2")]
        public string Description2 { get; set; }

        /// <summary>The third line of the item's description.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "BEZEICHNUNG3")]
        public string Description3 { get; set; }

        /// <summary>The unit the item is sold in.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "VK_MEH")]
        public string SalesQuantityUnit { get; set; }

        /// <summary>The unit the item is delivered in.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "LIEF_MEH")]
        public string DeliveryQuantityUnit { get; set; }

        /// <summary>The kind of item (M: merchandise, S: set, ...).</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "ARTIKELART")]
        public string ItemType { get; set; }

        /// <summary>The item is built per order (a construction item): its own purchase price does not count.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "KONSTRUKTION")]
        public bool? OrderConstructionItem { get; set; }

        /// <summary>The item's VAT code.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "USTCODE")]
        public int? VATCode { get; set; }

        /// <summary>Discounts may be given on the item.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "RABATTFAEHIG")]
        public bool? Discountable { get; set; }

        /// <summary>The code of the price unit (PE), as documents carry it.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "PE")]
        public int? PriceUnitCode { get; set; }

        /// <summary>The quantity in stock units a price refers to (PREISEINHEIT); 0 counts as 1.</summary>
        [DataMember]
        [DbField("ARTIKELSTAMM", "PREISEINHEIT")]
        public decimal PriceUnitStock
        {
            get { return _PriceUnitStock; }
            set { _PriceUnitStock = value == 0 ? 1 : value; }
        }
    }
}
