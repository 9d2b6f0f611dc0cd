using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    /// <summary>
    /// Reset transfer types
    /// </summary>
    [DbConstraint("AHSB_TYP", ValueType = ValueType.Int)]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.AdditionalProgramsAccounting", KeyExpression = @".*_(\w+)")]
    public enum ResetTransferTypes
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [DbValue(Value = 0)] Undefined = 0,

        /// <summary>
        /// Reset last transfer
        /// </summary>
        [DbValue(Value = 1)] LastTransfer = 1,

        /// <summary>
        /// Reset transfer from input value
        /// </summary>
        [DbValue(Value = 2)] FromInput = 2
    }
}
