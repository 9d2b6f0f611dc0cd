/*
 * Describes a stock level report at a chosen date: which stocks and item groups to include, how to
 * value the rows, how to group them and how to sort them. Filters are number or string lists,
 * choices are the nested enums, and the rest are independent flags. All of it is plain serialized
 * data with no logic or cross-field checks in this class.
 */
using System;
using System.Runtime.Serialization;
using WELROFEN.Globals.DTO.Filter;
using WELROFEN.Globals.Print;
using WELROFEN.Globals.Web;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.Print.PrintSource
{
    [DataContract]
    public class StockLevelAtDateRequest : BasePrintSourceRequest
    {
        #region DataMembers

        /// <summary>
        /// Nullable, so a request without a date stays distinguishable from one that sets
        /// DateTime.MinValue.
        /// </summary>
        [DataMember] 
        public DateTime? Date { get; set; }
        /// <summary>
        /// Stock and item hierarchy filters are NumberList values; a null list is sent as null.
        /// </summary>
        [DataMember] 
        public NumberList Stocks { get; set; }
        [DataMember] 
        public NumberList ItemMainGroupList { get; set; }
        [DataMember] 
        public NumberList ItemAssortmentList { get; set; }
        [DataMember] 
        public NumberList ItemGroupList { get; set; }
        [DataMember] 
        public NumberList ItemSeriesList { get; set; }
        /// <summary>
        /// The three user fields and the manufacturer filter are string lists rather than numbers.
        /// </summary>
        [DataMember] 
        public StringList User1List { get; set; }
        [DataMember] 
        public StringList User2List { get; set; }
        [DataMember] 
        public StringList User3List { get; set; }
        [DataMember] 
        public StringList ManufacturerList { get; set; }
        /// <summary>
        /// Unset, this defaults to NoRestriction, the first member with value 0.
        /// </summary>
        [DataMember] 
        public StockLevelRestrictionEnum StockLevelRestriction { get; set; }
        /// <summary>
        /// Unset, this defaults to ItemsWithTransfer, the first member of ItemSelectionEnum.
        /// </summary>
        [DataMember] 
        public ItemSelectionEnum ItemSelection { get; set; }
        /// <summary>
        /// The item number range is a pair of strings; nothing here orders or validates them.
        /// </summary>
        [DataMember] 
        public string ItemNumberFrom { get; set; }
        [DataMember] 
        public string ItemNumberTo { get; set; }
        [DataMember] 
        public bool WithoutRepairOrders { get; set; }
        /// <summary>
        /// ValuationType is a separate member, so it keeps a value, AverageCostPrice by default,
        /// even when WithValuation is false.
        /// </summary>
        [DataMember] 
        public bool WithValuation { get; set; }
        [DataMember] 
        public ValuationTypeEnum ValuationType { get; set; }
        [DataMember] 
        public bool WithNegativeValuation { get; set; }
        [DataMember] 
        public bool WithItemDescription2 { get; set; }
        [DataMember] 
        public bool WithItemDescription3 { get; set; }
        [DataMember] 
        public bool WithStockName { get; set; }
        /// <summary>
        /// Each grouping flag is independent, so several can be set at once; nothing here ranks
        /// them.
        /// </summary>
        [DataMember] 
        public bool GroupByItemMainGroup { get; set; }
        [DataMember] 
        public bool GroupByItemAssortment { get; set; }
        [DataMember] 
        public bool GroupByItemGroup { get; set; }
        [DataMember] 
        public bool GroupByItemSeries { get; set; }
        [DataMember] 
        public bool GroupByManufacturer { get; set; }
        [DataMember] 
        public bool GroupByStockLocations { get; set; }
        [DataMember] 
        public bool ShowOnlyTotals { get; set; }
        [DataMember] 
        public bool NewPageOnGroupChange { get; set; }
        /// <summary>
        /// Unset, this defaults to ItemNumber; ReverseSortOrder is a separate flag.
        /// </summary>
        [DataMember] 
        public DisplayOrderEnum DisplayOrder { get; set; }
        [DataMember] 
        public bool ReverseSortOrder { get; set; }

        #endregion DataMembers

        #region Enums
        /// <summary>
        /// Enum values run from 0 in declaration order, so NoRestriction is 0 and WithStockLevel is
        /// 3; the DllNumber attribute numbers do not change those values.
        /// </summary>
        public enum StockLevelRestrictionEnum
        {
            [DllNumber(6902)]
            NoRestriction,
            [DllNumber(7909)]
            Negative,
            [DllNumber(5712)]
            Positive,
            [DllNumber(7500)]
            WithStockLevel
        }
        /// <summary>
        /// ItemsWithTransfer is 0 and MasterDataItems is 1, whatever the attribute numbers say.
        /// </summary>
        public enum ItemSelectionEnum
        {
            [DllNumber(6131)]
            ItemsWithTransfer,
            [DllNumber(6132)]
            MasterDataItems
        }
        /// <summary>
        /// Values follow declaration order, so AverageCostPrice is 0 and InfoPurchasePrice is 13;
        /// inserting a member shifts the numeric values of every member after it.
        /// </summary>
        public enum ValuationTypeEnum
        {
            [DllNumber(3148)]
            AverageCostPrice,
            [DllNumber(3150)]
            LastCostPriceMainSupplier,
            [DllNumber(3151)]
            LastActualCostPrice,
            [DllNumber(10472)]
            InventoryPrice,
            [DllNumber(10473)]
            InventoryPrice2,
            [DllNumber(10474)]
            InventoryPrice3,
            [DllNumber(10475)]
            InventoryPrice4,
            [DllNumber(3152)]
            AveragePurchasePrice,
            [DllNumber(2626)]
            LastPurchasePriceMainSupplier,
            [DllNumber(3153)]
            LastActualPurchasePrice,
            [DllNumber(2835)]
            SalesPrice1,
            [DllNumber(2541)]
            CalculationPrice,
            [DllNumber(7929)]
            AverageCalculationPrice,
            [DllNumber(2542)]
            InfoPurchasePrice
        }
        /// <summary>
        /// ItemNumber is 0, ItemDescription1 is 1 and SearchKey is 2 by declaration order.
        /// </summary>
        public enum DisplayOrderEnum
        {
            [DllNumber(11)]
            ItemNumber,
            [DllNumber(21)]
            ItemDescription1,
            [DllNumber(284)]
            SearchKey
        }
        #endregion Enums
    }
}
