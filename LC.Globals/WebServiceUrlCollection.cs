using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace LC.Globals
{
    /// <summary>
    /// The web service addresses named in WebServiceUrlSettings.config.
    /// </summary>
    public enum WebServiceUrlIdentifier
    {
        /// <summary>
        /// The address the web services of this host are reached at (ends in LC.WebMainService/).
        /// </summary>
        Host,

        /// <summary>
        /// The print server (PrintService.asmx) that prints documents and makes their PDFs.
        /// </summary>
        PrintServer,

        /// <summary>
        /// The print service of this program's own web services.
        /// </summary>
        CyleDor,

        /// <summary>
        /// The print server's service of version 25.00 (delivery proposals).
        /// </summary>
        Print_25_00
    }

    /// <summary>
    /// The URLs of WebServiceUrlSettings.config, by identifier. The file reads:
    /// <code>&lt;WebServiceUrls&gt;&lt;WebServiceUrl Identifier="Host" Url="http://host:port/LC.WebMainService/" /&gt;&lt;/WebServiceUrls&gt;</code>
    /// </summary>
    public class WebServiceUrlCollection : Dictionary<WebServiceUrlIdentifier, string>
    {
        /// <summary>
        /// The URL of the identifier; null when the file names none.
        /// </summary>
        public new string this[WebServiceUrlIdentifier identifier]
        {
            get { return TryGetValue(identifier, out string url) ? url : null; }
            set { base[identifier] = value; }
        }

        /// <summary>
        /// Reads the URLs from the file. A missing or unreadable file gives an empty collection,
        /// an entry with an unknown identifier or without URL is skipped; both set hasErrors.
        /// </summary>
        public static WebServiceUrlCollection LoadFromXml(string fullFilename, out bool hasErrors)
        {
            _ = fullFilename ?? throw new ArgumentNullException(nameof(fullFilename));
            WebServiceUrlCollection result = new WebServiceUrlCollection();
            hasErrors = false;
            if (!File.Exists(fullFilename))
            {
                hasErrors = true;
                return result;
            }
            XDocument doc;
            try { doc = XDocument.Load(fullFilename); }
            catch (Exception)
            {
                hasErrors = true;
                return result;
            }
            foreach (XElement element in doc.Root.Elements("WebServiceUrl"))
            {
                string url = (string)element.Attribute("Url");
                if (Enum.TryParse((string)element.Attribute("Identifier"), true, out WebServiceUrlIdentifier identifier) && !string.IsNullOrWhiteSpace(url))
                    result[identifier] = url.Trim();
                else
                    hasErrors = true;
            }
            return result;
        }
    }
}
