using System;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Position of an option in a stored option array (for example the print options string);
    /// the array is named by the first argument, empty for the default one.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
    public class ArrayPosAttribute : Attribute
    {
        /// <summary>
        /// Option at <paramref name="position"/> of the array <paramref name="arrayName"/>.
        /// </summary>
        public ArrayPosAttribute(string arrayName, int position)
        {
            ArrayName = arrayName;
            Position = position;
        }

        /// <summary>
        /// Name of the option array; empty for the default one.
        /// </summary>
        public string ArrayName { get; }

        /// <summary>
        /// Position in the array.
        /// </summary>
        public int Position { get; }
    }
}
