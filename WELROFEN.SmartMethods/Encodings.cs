using System.Text;

namespace WELROFEN.SmartMethods
{
    /// <summary>
    /// Text encodings used when DTOs are written as XML.
    /// </summary>
    public static class Encodings
    {
        /// <summary>
        /// UTF-8 without byte order mark.
        /// </summary>
        public static readonly Encoding UTF8 = new UTF8Encoding(false);
    }
}
