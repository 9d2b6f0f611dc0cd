using System;
using System.Collections.Generic;

using WELROFEN.SmartMethods;

namespace WELROFEN.Globals
{
    /// <summary>
    /// A logger that writes no file: it keeps its entries in memory (Entries), for a caller that
    /// wants to read or dump them afterwards.
    /// </summary>
    public class FakeLogger
    {
        /// <summary>The entries written, oldest first.</summary>
        public List<string> Entries { get; } = new List<string>();

        /// <summary>Writes a line of text.</summary>
        public void WriteLine(string text)
        {
            Entries.Add(DateTime.Now.ToString("HH:mm:ss.fff") + " " + text);
        }

        /// <summary>Writes the title and the object as XML.</summary>
        public void WriteXml(object value, string title)
        {
            WriteLine(title + Environment.NewLine + (value == null ? "(null)" : value.ConvertDTO2XmlString(true, true)));
        }
    }
}
