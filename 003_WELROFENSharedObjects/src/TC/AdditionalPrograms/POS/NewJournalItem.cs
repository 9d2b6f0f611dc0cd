/*
 * Item-level data for a journal line that is being created. It is a reduced version of the
 * JournalItem fields: there are no payment, receipt, customer-address or journal-number members,
 * and it adds StockLocationNumber, SerialNumberInx and a list of Measurement dimensions. Like
 * JournalItem, it only stores values and has no logic.
 */
using WELROFEN.SharedObjects.Global.Measurement;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    /// <summary>
    /// Under [Serializable], the backing fields of the auto-properties are what gets serialized, so
    /// renaming a property changes the serialized shape.
    /// </summary>
    [Serializable]
    public class NewJournalItem
    {
        public string PromotionName { get; set; }
        public long? AposInx { get; set; }
        public string ItemType { get; set; }
        public string ItemNumber { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        public bool IsBonusable { get; set; }
        public long? CashSaleInvoiceNumber { get; set; }
        public decimal? DocumentCashDiscount { get; set; }
        public string BookingText { get; set; }
        public decimal? PurchasePrice { get; set; }
        public int? AccountCode { get; set; }
        public decimal? SalesQuantityUnitFactor { get; set; }
        public int? WarrantyMonths { get; set; }
        public string Grafic1 { get; set; }
        public string Grafic2 { get; set; }
        public string Grafic3 { get; set; }
        public string VoucherNumber { get; set; }
        public long? StockNumber { get; set; }
        public long? StockLocationNumber { get; set; }
        public decimal? StockQuantity { get; set; }
        public decimal? ListPrice { get; set; }
        public decimal? SalesQuantity { get; set; }
        public string StockQuantityUnit { get; set; }
        public decimal? SingleSalesPrice { get; set; }
        public decimal? PriceUnit { get; set; }
        public string PriceFlag { get; set; }
        /// <summary>
        /// RowNumber and VatCode are nullable here, unlike in JournalItem, so "not set" stays null
        /// instead of collapsing to 0.
        /// </summary>
        public int? RowNumber { get; set; }
        public decimal? ItemPriceIncl { get; set; }
        public decimal? DiscountPercent { get; set; }
        public bool IsDiscountable { get; set; }
        public decimal? RemainingScanQuantity { get; set; }
        public string SerialNumber { get; set; }
        public bool IsDeductionable { get; set; }
        public string Statistic1 { get; set; }
        public string Statistic10 { get; set; }
        public string Statistic2 { get; set; }
        public string Statistic3 { get; set; }
        public string Statistic4 { get; set; }
        public string Statistic5 { get; set; }
        public string Statistic6 { get; set; }
        public string Statistic7 { get; set; }
        public string Statistic8 { get; set; }
        public string Statistic9 { get; set; }
        public JournalItemType JournalItemType { get; set; }
        public string User1 { get; set; }
        public string User2 { get; set; }
        public string User3 { get; set; }
        public int? VatCode { get; set; }
        public decimal? VatRate { get; set; }
        public decimal? MasterDataSalesPrice1 { get; set; }
        public decimal? MasterDataSalesPrice1Incl { get; set; }
        public string SalesQuantityUnit { get; set; }
        public string TransactionType { get; set; }
        public long? SerialNumberInx { get; set; }
        public long? CostCenterNumber { get; set; }
        public long? SellerEmployeeNumber { get; set; }

        /// <summary>
        /// Dimensions is the only member marked DataMember. It stays null until it is assigned, so
        /// code that reads it has to handle a null list.
        /// </summary>
        [DataMember]
        public List<Measurement> Dimensions { get; set; }
    }
}
