using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    /// <summary>
    /// Document types to export
    /// </summary>
    [DbConstraint("TZV_ZAE", ValueType= ValueType.Int)]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.AdditionalProgramsAccounting", KeyExpression = @".*_(\w+)")]
    public enum DocumentTypes
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [DbValue(Value = 0)]Undefined = 0,
        /// <summary>
        /// Credit Invoices
        /// </summary>
        [DbValue(Value = 1)]CreditInvoice,
        /// <summary>
        /// Cash Sales Invoices
        ///</summary>
        [DbValue(Value = 2)]CashSalesInvoice,
        /// <summary>
        /// Purchase Invoice
        /// </summary>
        [DbValue(Value = 3)]PurchaseInvoice,
        /// <summary>
        /// PointOfSales
        /// </summary>
        [DbValue(Value = 4)]PointOfSales,
        /// <summary>
        /// DMS
        /// </summary>
        [DbValue(Value = 5)]Dms,
        /// <summary>
        /// Production Item Used
        /// </summary>
        [DbValue(Value = 6)]ProductionItemUsed,
        /// <summary>
        /// Production Revenues
        /// </summary>
        [DbValue(Value = 7)]ProductionRevenues,
        /// <summary>
        /// Internal Withdrawal
        /// </summary>
        [DbValue(Value = 8)]InternalWithdrawal,
        /// <summary>
        /// Delivery Note
        /// </summary>
        [DbValue(Value = 9)]DeliveryNote
    }
}
