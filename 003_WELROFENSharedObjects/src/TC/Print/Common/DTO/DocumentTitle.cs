/*
 * A plain DTO for one document title, marked [Serializable]. It holds a table name, language,
 * optional company number, key and text.
 */
using System;

namespace WELROFEN.SharedObjects.TC.Print.Common.DTO
{
    [Serializable]
    public class DocumentTitle
    {
        public string TableName { get; set; }

        public string Language { get; set; }

        public long? CompanyNumber { get; set; }

        public string Key { get; set; }

        public string Text { get; set; }
    }
}
