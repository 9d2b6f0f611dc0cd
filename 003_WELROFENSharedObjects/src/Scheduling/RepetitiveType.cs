using WELROFEN.SmartMethods;
using System;

namespace WELROFEN.SharedObjects.Scheduling
{
    /// <summary>
    /// Type of repetitive on the schedular
    /// </summary>
    public enum RepetitiveType
    {
        /// <summary>
        /// Stored values run 0 to 4 in declaration order; changing them breaks rows already saved.
        /// </summary>
        [DbValue(Value = 0)]
        None,

        /// <summary>
        /// Stored value 1 means a daily repeat.
        /// </summary>
        [DbValue(Value = 1)]
        Daily,

        /// <summary>
        /// Stored value 2 means a weekly repeat.
        /// </summary>
        [DbValue(Value = 2)]
        Weekly,

        /// <summary>
        /// Stored value 3 means a monthly repeat.
        /// </summary>
        [DbValue(Value = 3)]
        Monthly,

        /// <summary>
        /// Stored value 4 means a yearly repeat.
        /// </summary>
        [DbValue(Value = 4)]
        Yearly
    }
}
