/*
 * Serializable position of a purchase delivery note. It holds the item, the quantity and its unit,
 * an optional special price, the stock and stock location, and the serial or lot quantities.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.PurchaseDeliveryNotes.DTO
{
    /// <summary>
    /// A position of a purchase delivery note, linked to its purchase order position by Beposinx.
    /// </summary>
    [DataContract]
    public class PurchaseDeliveryNoteItem
    {
        /// <summary>
        /// Key of this position, the same value that AddNewPurchaseDeliveryNoteItemResponse
        /// returns.
        /// </summary>
        [DataMember]
        public long? Weposinx { get; set; }

        [DataMember]
        public long? Beposinx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public decimal? Quantity { get; set; }

        [DataMember]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// Nullable, so no special price need be sent.
        /// </summary>
        [DataMember]
        public decimal? SpecialPurchasePrice { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        /// <summary>
        /// One SerialLotQuantity per serial or lot number.
        /// </summary>
        [DataMember]
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }
    }
}
