/*
 * Describes a table by its name, comment and owner, together with its columns as a ColumnData
 * sequence.
 */
using System.Collections.Generic;

namespace WELROFEN.DBAccess.DTO
{
    public class TableData
    {
        public string Name { get; set; }

        public string Comment { get; set; }

        public string Owner { get; set; }

        public IEnumerable<ColumnData> Columns { get; set; }
    }
}
