/*
 * Records whether the database, named by string, is flagged Unicode.
 */
using WELROFEN.SmartMethods;
using WELROFEN.DBAccess.DTO;

namespace WELROFEN.DBAccess
{
    internal class UnicodeCacheItem
    {
        public string Database { get; set; }

        public bool IsUnicode { get; set; }
    }
}
