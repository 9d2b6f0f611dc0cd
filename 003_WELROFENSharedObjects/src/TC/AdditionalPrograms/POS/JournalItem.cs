/*
 * Flat record for one journal line at a cash point. It holds the item and price data, the payment
 * split across cash, debit card, five card slots, voucher and cheque, the customer address, the
 * VAT figures and the statistic and user text fields. The class has no logic: every value is
 * stored exactly as the caller sets it and nothing is derived or cross-checked. NewJournalItem
 * holds a narrower set of the item-level fields for lines being created.
 */
using System;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.POS
{
    /// <summary>
    /// Under [Serializable], runtime serialization writes the compiler-generated backing fields of
    /// these auto-properties, so renaming a property changes the serialized field name and stops
    /// previously written data from mapping back onto it.
    /// </summary>
    [Serializable]
    public class JournalItem
    {
        public string PromotionName { get; set; }
        public long? AposInx { get; set; }
        public string ItemDescription4 { get; set; }
        public string ItemType { get; set; }
        public string ItemNumber { get; set; }
        public long? OrderNumber { get; set; }
        /// <summary>
        /// The payment amounts are stored side by side. The class does not check that they add up
        /// to DocumentAmount, so any split is kept exactly as given.
        /// </summary>
        public decimal? DebitCardAmount { get; set; }
        public decimal? CashAmount { get; set; }
        public long? ReceiptNumber { get; set; }
        public string ReceiptNumberVoucher { get; set; }
        /// <summary>
        /// Card receipt numbers are fixed at five slots, matching Card1Amount to Card5Amount,
        /// whereas ReceiptHeader carries card amounts and receipt numbers as open-ended lists.
        /// </summary>
        public string ReceiptNumberCard1 { get; set; }
        public string ReceiptNumberCard2 { get; set; }
        public string ReceiptNumberCard3 { get; set; }
        public string ReceiptNumberCard4 { get; set; }
        public string ReceiptNumberCard5 { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDescription2 { get; set; }
        public string ItemDescription3 { get; set; }
        /// <summary>
        /// Every bool flag in this class is non-nullable, so a flag that is never set reads as
        /// false rather than as unknown.
        /// </summary>
        public bool IsBonusable { get; set; }
        public long? CashSaleInvoiceNumber { get; set; }
        public DateTime? Date { get; set; }
        public decimal? DocumentAmount { get; set; }
        public decimal? DocumentCashDiscount { get; set; }
        public string BookingText { get; set; }
        public decimal? CurrencyUnit { get; set; }
        public decimal? PurchasePrice { get; set; }
        public int? AccountCode { get; set; }
        public bool IsEuroConverted { get; set; }
        public bool IsExported { get; set; }
        public decimal? SalesQuantityUnitFactor { get; set; }
        public int? WarrantyMonths { get; set; }
        public decimal? GivenAmount { get; set; }
        public string Grafic1 { get; set; }
        public string Grafic2 { get; set; }
        public string Grafic3 { get; set; }
        public decimal? VoucherAmount { get; set; }
        public decimal? VoucherCardAmount { get; set; }
        public string VoucherNumber { get; set; }
        public decimal? Inx { get; set; }
        public long? JournalNumber { get; set; }
        public decimal? Card1Amount { get; set; }
        public decimal? Card2Amount { get; set; }
        public decimal? Card3Amount { get; set; }
        public decimal? Card4Amount { get; set; }
        public decimal? Card5Amount { get; set; }
        public long? CashPointNumber { get; set; }
        public long? CashierEmployeeNumber { get; set; }
        public long? CostCenterNumber { get; set; }
        public string AccountNumber { get; set; }
        public long? CustomerNumber { get; set; }
        public decimal? CurrencyRate { get; set; }
        public long? StockNumber { get; set; }
        public decimal? StockQuantity { get; set; }
        public string Country { get; set; }
        public bool IsStockPosted { get; set; }
        public decimal? ListPrice { get; set; }
        public decimal? SalesQuantity { get; set; }
        public string StockQuantityUnit { get; set; }
        public string Name1 { get; set; }
        public string Name2 { get; set; }
        public decimal? SingleSalesPrice { get; set; }
        /// <summary>
        /// Each value with an Original suffix is kept next to its current counterpart and nothing
        /// here keeps the two in sync; if the caller never sets one, it stays null.
        /// </summary>
        public decimal? SingleSalesPriceOriginal { get; set; }
        public long? OrgUnit { get; set; }
        public bool IsOk { get; set; }
        public string City { get; set; }
        public decimal? PriceUnit { get; set; }
        public long? SellerEmployeeNumber { get; set; }
        public string PriceFlag { get; set; }
        public string PostalCode { get; set; }
        /// <summary>
        /// RowNumber is a plain int, so an unassigned row reads as 0. In NewJournalItem the same
        /// member is int?, so the absence of a value stays visible there.
        /// </summary>
        public int RowNumber { get; set; }
        public decimal? DiscountPercentOriginal { get; set; }
        public string PoBox { get; set; }
        public decimal? TotalPriceInclOriginal { get; set; }
        public decimal? ItemPriceIncl { get; set; }
        public decimal? ItemPriceInclOriginal { get; set; }
        public decimal? DiscountPercent { get; set; }
        public bool IsDiscountable { get; set; }
        public string ImportItemDescription2 { get; set; }
        public decimal? RemainingScanQuantity { get; set; }
        public decimal? ChequeAmount { get; set; }
        public decimal? FinalDiscountPercent { get; set; }
        public string SerialNumber { get; set; }
        public bool IsDeductionable { get; set; }
        public decimal? DeductionPercent { get; set; }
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
        public bool IsCancelled { get; set; }
        public string Street { get; set; }
        public JournalItemType JournalItemType { get; set; }
        public string User1 { get; set; }
        public string User2 { get; set; }
        public string User3 { get; set; }
        public decimal? VatBasisAmount { get; set; }
        public decimal? VatAmount { get; set; }
        /// <summary>
        /// VatCode is non-nullable and defaults to 0, while VatRate, VatAmount and VatBasisAmount
        /// are nullable. A line with no VAT data therefore shows code 0 alongside null amounts.
        /// </summary>
        public int VatCode { get; set; }
        public decimal? VatRate { get; set; }
        public decimal? MasterDataSalesPrice1 { get; set; }
        public decimal? MasterDataSalesPrice1Incl { get; set; }
        public string SalesQuantityUnit { get; set; }
        public string TransactionType { get; set; }
        public string Currency { get; set; }
        public string SignatureValue { get; set; }
    }
}
