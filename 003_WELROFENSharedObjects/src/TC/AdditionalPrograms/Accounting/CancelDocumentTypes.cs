using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    /// <summary>
    /// Cancel document types
    /// </summary>
    [DbConstraint("ERZ_KOS_BELKLASSE")]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.AdditionalProgramsAccounting", KeyExpression = @".*_(\w+)")]
    public enum CancelDocumentTypes
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [DbValue(Value = "0")] Undefined = 0,

        /// <summary>
        /// Invoices
        /// </summary>
        [DbValue(Value = "7")] Invoices = 1,

        /// <summary>
        /// PurchaseInvoices
        /// </summary>
        [DbValue(Value = "11")] PurchaseInvoices = 2,

        /// <summary>
        /// Internal Withdrawal 
        /// </summary>
        [DbValue(Value = "16")] InternalWithdrawal = 3,

        /// <summary>
        /// Delivery Notes
        /// </summary>
        [DbValue(Value = "4")] DeliveryNotes = 4
    }
}
