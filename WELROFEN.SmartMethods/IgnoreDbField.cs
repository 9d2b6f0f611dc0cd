using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Marks a class-typed property that is not walked as a nested DTO when rows are mapped.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
    public class IgnoreDbField : Attribute
    {
    }
}
