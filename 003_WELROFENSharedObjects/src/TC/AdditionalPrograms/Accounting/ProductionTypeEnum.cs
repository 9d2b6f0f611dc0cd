using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Accounting
{
    /// <summary>
    /// Accounting: Production type
    /// </summary>
    [DbConstraint("POF_ART")]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.AdditionalProgramsAccounting", KeyExpression = @".*_(\w+)")]
    public enum ProductionTypeEnum
    {
        /// <summary>
        /// undefinied
        /// </summary>
        [DbValue(Value = "0")]Undefinied = 0,
        /// <summary>
        /// Issue 
        /// </summary>
        [DbValue(Value = "1")]ProductionItemUsed,
        /// <summary>
        /// Income
        /// </summary>
        [DbValue(Value = "2")]ProductionRevenues
    }
}
