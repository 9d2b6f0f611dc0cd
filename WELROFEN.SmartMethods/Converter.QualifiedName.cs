using System.Text;
using System.Xml;

namespace WELROFEN.SmartMethods
{
    public static partial class Converter
    {
        /// <summary>
        /// The text without the characters XML cannot carry (control characters and the like), so
        /// that it can be sent in a service's reply; null stays null.
        /// </summary>
        public static string GetQualifiedName(string value)
        {
            if (value == null)
                return null;
            var result = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (XmlConvert.IsXmlChar(c) || char.IsSurrogate(c))
                    result.Append(c);
            }
            return result.ToString();
        }
    }
}
