using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// The value an enum member is stored as in the database column (a number or a text).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DbValueAttribute : Attribute
    {
        /// <summary>
        /// The stored value.
        /// </summary>
        public object Value { get; set; }
    }
}
