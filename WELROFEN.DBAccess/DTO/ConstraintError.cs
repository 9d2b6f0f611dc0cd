/*
 * Holds one constraint row: its table, constraint and column, plus the matching remote table,
 * constraint and column read from the R_-prefixed fields.
 */
using WELROFEN.SmartMethods;

namespace WELROFEN.DBAccess.DTO
{
    public class ConstraintError
    {
        /// <summary>
        /// Holds the same value as the first argument of every DbField attribute below.
        /// </summary>
        private const string TABLENAME = "X";

        [DbField("X", "TABLE_NAME")]
        public string TableName { get; set; }

        [DbField("X", "CONSTRAINT_NAME")]
        public string ConstraintName { get; set; }

        [DbField("X", "COLUMN_NAME")]
        public string ColumnName { get; set; }

        [DbField("X", "R_TABLE_NAME")]
        public string RemoteTableName { get; set; }

        [DbField("X", "R_CONSTRAINT_NAME")]
        public string RemoteConstraintName { get; set; }

        [DbField("X", "R_COLUMN_NAME")]
        public string RemoteColumnName { get; set; }
    }
}
