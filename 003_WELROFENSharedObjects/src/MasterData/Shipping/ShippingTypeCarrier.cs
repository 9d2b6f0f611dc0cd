using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Shipping
{
    /// <summary>
    /// Shipping: Shipping Types carrier
    /// </summary>
    [DbConstraint("TPC_CODE", ValueType = ValueType.Int)]
    [DbEnumNameSpace(NameSpace = "DBEnumeration.MasterDataShipping", KeyExpression = @".*_(\w+)")]
    public enum ShippingTypeCarrier
    {
        /// <summary>
        /// Not defined
        /// </summary>
        [DbValue(Value = 0)] NotDefined,

        /// <summary>
        /// BEX
        /// </summary>
        [DbValue(Value = 1)] BEX,

        /// <summary>
        /// Schenker
        /// </summary>
        [DbValue(Value = 2)] Schenker,

        /// <summary>
        /// Weiss Logistik
        /// </summary>
        [DbValue(Value = 3)]Weiss,

        /// <summary>
        /// MoltoBene
        /// </summary>
        [DbValue(Value = 4)]MoltoBene,

        /// <summary>
        /// Post Austria
        /// </summary>
        [DbValue(Value = 5)]PostAT,

        /// <summary>
        /// DHL
        /// </summary>
        [DbValue(Value = 6)]DHL,

        /// <summary>
        /// DPD via Weiss
        /// </summary>
        [DbValue(Value = 7)]WeissDPD,

        /// <summary>
        /// Weiss EuroExpress
        /// </summary>
        [DbValue(Value = 8)]WeissEuroExpress,

        /// <summary>
        /// Dachser
        /// </summary>
        [DbValue(Value = 9)]Dachser,

        /// <summary>
        /// LechLog
        /// </summary>
        [DbValue(Value = 10)]LechLog,

        /// <summary>
        /// Schneckenreither
        /// </summary>
        [DbValue(Value = 11)]Schneckenreither,

        /// <summary>
        /// Englmayer
        /// </summary>
        [DbValue(Value = 12)]Englmayer,

        /// <summary>
        /// Weiss Spezial
        /// </summary>
        [DbValue(Value = 13)]WeissSpezial,

        /// <summary>
        /// GLS
        /// </summary>
        [DbValue(Value = 14)]GLS,

        /// <summary>
        /// DHLWebservice
        /// </summary>
        [DbValue(Value = 15)]DHLWebservice,

        /// <summary>
        /// DPDWebservice
        /// </summary>
        [DbValue(Value = 16)]DPDWebservice,

        /// <summary>
        /// PostPLC
        /// </summary>
        [DbValue(Value = 17)]PostPLC,
    }
}
