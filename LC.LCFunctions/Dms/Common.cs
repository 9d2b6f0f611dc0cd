using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

using LC.LCFunctions.Dms.DTO;

namespace LC.LCFunctions.Dms
{
    /// <summary>
    /// What the DMS needs of the company's settings.
    /// </summary>
    public static class Common
    {
        /// <summary>
        /// The databases of the company, from Databases.config in the company path:
        /// <code>&lt;Databases&gt;&lt;Database Alias="ERP" Name="SYSADM" /&gt;&lt;/Databases&gt;</code>
        /// Without the file there are none.
        /// </summary>
        public static List<DatabaseInfo> GetDatabases(string companyPath)
        {
            _ = companyPath ?? throw new ArgumentNullException(nameof(companyPath));
            List<DatabaseInfo> result = new List<DatabaseInfo>();
            string fileName = Path.Combine(companyPath, "Databases.config");
            if (File.Exists(fileName))
            {
                foreach (XElement element in XDocument.Load(fileName).Root.Elements("Database"))
                    result.Add(new DatabaseInfo() { Alias = (string)element.Attribute("Alias"), Name = (string)element.Attribute("Name") });
            }
            return result;
        }
    }
}
