using System;
using System.IO;

namespace LC.Globals
{
    /// <summary>
    /// The web service addresses of WebServiceUrlSettings.config beside the running program,
    /// read on first use.
    /// </summary>
    public static class WebServices
    {
        private static readonly object _Lock = new object();
        private static WebServiceUrlCollection _Urls;

        /// <summary>
        /// The addresses by identifier; empty when the file is missing.
        /// </summary>
        public static WebServiceUrlCollection Urls
        {
            get
            {
                lock (_Lock)
                {
                    if (_Urls == null)
                    {
                        string filename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebServiceUrlSettings.config");
                        _Urls = WebServiceUrlCollection.LoadFromXml(filename, out bool hasErrors);
                    }
                    return _Urls;
                }
            }
        }
    }
}
