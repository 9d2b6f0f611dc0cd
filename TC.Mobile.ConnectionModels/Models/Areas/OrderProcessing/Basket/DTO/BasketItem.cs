/*
 * Serializable basket line used in basket requests and responses. Lines form a tree in which a
 * follow-up line carries its parent's Inx in ParentInx. Boolean flags describe each line's
 * follow-up role, and SerialLotQuantities splits the quantity by serial or lot number.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TC.Mobile.ConnectionModels.Models.Areas.MasterData.Items;

namespace TC.Mobile.ConnectionModels.Models.Areas.OrderProcessing.Basket.DTO
{
    /// <summary>
    /// A line of a basket; follow-up items point to their parent by ParentInx.
    /// </summary>
    [DataContract]
    public class BasketItem
    {
        /// <summary>
        /// Identifier of the line within the basket, which follow-up lines refer to through
        /// ParentInx.
        /// </summary>
        [DataMember]
        public long? Inx { get; set; }

        [DataMember]
        public string ItemNumber { get; set; }

        [DataMember]
        public string ItemDescription1 { get; set; }

        [DataMember]
        public string ItemDescription2 { get; set; }

        [DataMember]
        public string ItemDescription3 { get; set; }

        /// <summary>
        /// Non-nullable, so an omitted quantity arrives as 0.
        /// </summary>
        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public string QuantityUnit { get; set; }

        /// <summary>
        /// Also non-nullable, and it defaults to 0 when missing.
        /// </summary>
        [DataMember]
        public decimal QuantityUnitFactor { get; set; }

        [DataMember]
        public long? StockNumber { get; set; }

        [DataMember]
        public string StockLocationName { get; set; }

        [DataMember]
        public List<SerialLotQuantity> SerialLotQuantities { get; set; }

        [DataMember]
        public bool HasFollowUpItems { get; set; }

        [DataMember]
        public bool IsFollowUpItem { get; set; }

        [DataMember]
        public bool IsFollowUpMandatory { get; set; }

        [DataMember]
        public bool HoldFollowUpQuantity { get; set; }

        [DataMember]
        public long? ParentInx { get; set; }

        /// <summary>
        /// Nullable, unlike Quantity, so it can be absent.
        /// </summary>
        [DataMember]
        public decimal? ParentQuantityFactor { get; set; }
    }
}
