using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.TC.AdditionalPrograms.Auditing
{
    /// <summary>
    /// Types for auditing
    /// </summary>
    [DbConstraint("PRF_ART")]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.AdditionalProgramsAuditing", KeyExpression = @".*_(\w+)")]
    public enum AuditingTypes
    {
        /// <summary>
        /// Undefined
        /// </summary>
        [DbValue(Value = "0")] Undefined = 0,

        /// <summary>
        /// Order approval for production stations
        /// </summary>
        [DbValue(Value = "1")] OrderApprovalForAssemblyPositions
    }
}
