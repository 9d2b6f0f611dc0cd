using System.Collections.Generic;

using WELROFEN.LCFunctions.SmartCenter.MasterData.Items;

namespace WELROFEN.LCFunctions.SmartCenter.GoodsReceived
{
    /// <summary>
    /// A position of a purchase delivery note as the mobile app books it (LS_WEPOSITIONEN).
    /// </summary>
    public class PurchaseDeliveryNoteItem
    {
        /// <summary>The position (LS_WEPOSITIONEN.WEPOSINX); null for a new one.</summary>
        public long? Weposinx { get; set; }

        /// <summary>The purchase order position it delivers (BESTELLPOSITIONEN.INX).</summary>
        public long? Beposinx { get; set; }

        public string ItemNumber { get; set; }

        public string Description { get; set; }

        /// <summary>The quantity received.</summary>
        public decimal? Quantity { get; set; }

        public string QuantityUnit { get; set; }

        /// <summary>A purchase price of this delivery only.</summary>
        public decimal? SpecialPurchasePrice { get; set; }

        /// <summary>Where the goods are put: stock and stock location.</summary>
        public long? StockNumber { get; set; }

        public string StockLocationName { get; set; }

        /// <summary>The serial or lot numbers received, with their quantities.</summary>
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }
    }
}
