using System;
using WELROFEN.SmartMethods;

namespace WELROFEN.SharedObjects.MasterData.Items
{
    /// <summary>
    /// Items: Profile criteria data types
    /// </summary>
    [WELROFEN.SmartMethods.DbEnumNameSpace(NameSpace = "DBEnumeration.MasterDataItems")]
    public enum ItemProfilingCriterionType
    {
        /// <summary>
        /// String
        /// </summary>
        String = 0,
        /// <summary>
        /// Number
        /// </summary>
        Number = 1,
        /// <summary>
        /// Date
        /// </summary>
        Date = 2,
        /// <summary>
        /// Boolean
        /// </summary>
        Boolean = 3,
        /// <summary>
        /// Range
        /// </summary>
        Range = 4
    }
}
