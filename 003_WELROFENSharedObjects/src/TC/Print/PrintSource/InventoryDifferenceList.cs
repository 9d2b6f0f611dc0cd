/*
 * Request contract for the inventory difference list. It holds a nullable inventory number, three
 * nested enums that choose the shown quantity, the valuation basis and the sort order, and flags
 * for extra columns. Every enum member carries a DllNumber attribute, and the response is an empty
 * subclass.
 */
using WELROFEN.Globals.Web;
using System.Runtime.Serialization;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class InventoryDifferenceListRequest : BasePrintSourceRequest
    {
        /// <summary>
        /// The values are set explicitly, so reordering the members keeps their numbers, though
        /// renaming or renumbering a member changes the contract. An unset DisplayOrder holds 0,
        /// which is ItemNumber_Stock_StockLocation.
        /// </summary>
        public enum DisplayOrderEnum
        {
            [DllNumber(7882)]
            ItemNumber_Stock_StockLocation = 0,

            [DllNumber(7883)]
            Stock_StockLocation_ItemNumber = 1,

            [DllNumber(7890)]
            Stock_ItemNumber = 2,

            [DllNumber(21)]
            Description1 = 3,

            [DllNumber(7884)]
            InputOrder = 4,

            [DllNumber(7147)]
            DefaultStockLocation = 5,

            [DllNumber(7148)]
            DefaultStockLocationName = 6
        }

        /// <summary>
        /// An unset ShownStockQuantity holds 0, which is Actual.
        /// </summary>
        public enum ShownStockQuantityEnum
        {
            [DllNumber(2618)]
            Actual = 0,

            [DllNumber(1536)]
            Difference = 1,

            [DllNumber(7887)]
            ActualPlannedDifference = 2
        }

        /// <summary>
        /// An unset ValuationType holds 0, which is AveragePurchasePrice.
        /// </summary>
        public enum ValuationTypeEnum
        {
            [DllNumber(3152)]
            AveragePurchasePrice = 0,

            [DllNumber(377)]
            LastPurchasePrice = 1,

            [DllNumber(761)]
            SalesPrice = 2,

            [DllNumber(10472)]
            InventoryPrice1 = 3,

            [DllNumber(10473)]
            InventoryPrice2 = 4,

            [DllNumber(10474)]
            InventoryPrice3 = 5,

            [DllNumber(10475)]
            InventoryPrice4 = 6
        }

        [DataMember]
        public long? InventoryNumber { get; set; }

        [DataMember]
        public ShownStockQuantityEnum ShownStockQuantity { get; set; }

        [DataMember]
        public bool WithValuation { get; set; }

        /// <summary>
        /// ValuationType is a member separate from WithValuation, so it is still sent when
        /// WithValuation is false.
        /// </summary>
        [DataMember]
        public ValuationTypeEnum ValuationType { get; set; }

        [DataMember]
        public bool WithItemDescription2 { get; set; }

        [DataMember]
        public bool WithItemDescription3 { get; set; }

        [DataMember]
        public bool WithStockLocationName { get; set; }

        [DataMember]
        public bool WithDefaultStockLocation { get; set; }

        [DataMember]
        public bool ShowOnlyDifferencesWithValue { get; set; }

        [DataMember]
        public bool WithSerialOrLotNumbers { get; set; }

        [DataMember]
        public DisplayOrderEnum DisplayOrder { get; set; }
    }

    [DataContract]
    public class InventoryDifferenceListResponse : BasePrintSourceResponse
    {
    }
}
