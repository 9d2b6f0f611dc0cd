using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// A DLL number attached to an enum member (read by EnumExtensions.GetDllNumberValue).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public class DllNumberAttribute : Attribute
    {
        /// <summary>
        /// Attaches dllNumber.
        /// </summary>
        public DllNumberAttribute(int dllNumber)
        {
            DllNumber = dllNumber;
        }

        /// <summary>
        /// The attached DLL number.
        /// </summary>
        public int DllNumber { get; private set; }
    }
}
