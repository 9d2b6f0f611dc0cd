using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    /// <summary>
    /// Accounting: Credit limit information - DocumentTypeEnum
    /// </summary>
    [DbConstraint("AHSB_TYP", ValueType = WELROFEN.SmartMethods.ValueType.Int)]
    public enum DocumentTypeEnum
    {
        /// <summary>
        /// Sales documents (ZE and Op-Bills)
        /// </summary>
        [DbValue(Value = 1)] SalesDocument = 1,
        /// <summary>
        /// Purchase documents
        /// </summary>
        [DbValue(Value = 2)] PurchaseDocument = 2
    }
}
