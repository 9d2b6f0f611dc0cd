using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Marks a class-typed DTO property that is created when null before its own DbField columns
    /// are filled from the same row.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class DbFieldSubClassAttribute : Attribute
    {
    }
}
