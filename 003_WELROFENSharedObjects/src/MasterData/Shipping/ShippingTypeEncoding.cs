using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Shipping
{
    /// <summary>
    /// Shipping: Shipping Types character encoding
    /// </summary>
    [DbConstraint("TEN_CODE", ValueType= ValueType.Int)]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.MasterDataShipping", KeyExpression = @".*_(\w+)")]
    public enum ShippingTypeEncoding
    {
        /// <summary>
        /// Default
        /// </summary>
        [DbValue(Value = 0)]Default,
        /// <summary>
        /// UTF-8
        /// </summary>
        [DbValue(Value = 1)]UTF8,
        /// <summary>
        /// Latin-1
        /// </summary>
        [DbValue(Value = 2)]Latin1
    }
}
