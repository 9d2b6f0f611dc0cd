/*
 * Records a Version and a Timestamp against a database name string.
 */
using System;

namespace WELROFEN.DBAccess
{
    internal class StructureCacheItem
    {
        public string Database { get; set; }

        public Version Version { get; set; }

        public DateTime Timestamp { get; set; }
    }
}
