using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// A text attached to an enum member (read by EnumExtensions.GetStringValue).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property, AllowMultiple = false)]
    public class StringValueAttribute : Attribute
    {
        /// <summary>
        /// Without text; derived attributes carry their own data.
        /// </summary>
        public StringValueAttribute()
        {
        }

        /// <summary>
        /// Attaches value.
        /// </summary>
        public StringValueAttribute(string value)
        {
            StringValue = value;
        }

        /// <summary>
        /// The attached text.
        /// </summary>
        public string StringValue { get; protected set; }
    }
}
