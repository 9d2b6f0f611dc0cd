using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Shipping
{
    /// <summary>
    ///     Print method
    /// </summary>
    [DbConstraint("ASY_CODE", ValueType = ValueType.Int)]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.MasterDataShipping", KeyExpression = @".*_(\w+)")]
    public enum ShippingPrintMethod
    {
        /// <summary>
        ///     Not specified
        /// </summary>
        [DbValue(Value = 0)] NotSpecified,

        /// <summary>
        ///     Bartender
        /// </summary>
        [DbValue(Value = 1)] Bartender,

        /// <summary>
        ///     Active Reports
        /// </summary>
        [DbValue(Value = 2)] ActiveReports,

        /// <summary>
        /// Webservice
        /// </summary>
        [DbValue(Value = 3)]WebService
    }
}
