using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using WELROFEN.DBAccess;

namespace WELROFEN.LCFunctions.Common
{
    /// <summary>Kind of a value of a generic data list.</summary>
    public enum GenericDataType
    {
        String,
        Integer,
        Decimal,
        DateTime,
        Boolean
    }

    /// <summary>A value of a row of a generic data list.</summary>
    public class GenericDataValue
    {
        public string Column { get; set; }
        public GenericDataType DataType { get; set; }
        public object Value { get; set; }
    }

    /// <summary>A row of a generic data list.</summary>
    public class GenericDataRow
    {
        public List<GenericDataValue> Values { get; set; }
    }

    /// <summary>The result of a query as column names and typed values.</summary>
    public class GenericDataList
    {
        public string[] Columns { get; set; }
        public List<GenericDataRow> Rows { get; set; }
    }

    /// <summary>Queries whose result a client shows as it comes.</summary>
    public static class SQLFunctions
    {
        /// <summary>
        /// Runs the query and returns its columns and rows; each value with the kind of its
        /// column (DBNull as null).
        /// </summary>
        public static GenericDataList GetGenericDataList(DBConnect dbConn, string query)
        {
            _ = dbConn ?? throw new ArgumentNullException(nameof(dbConn));
            if (string.IsNullOrWhiteSpace(query))
                throw new ArgumentNullException(nameof(query));
            dbConn.CreateCommand();
            DataTable dt = dbConn.FillTable(query);
            dbConn.ClearCommand();
            DataColumn[] columns = dt.Columns.Cast<DataColumn>().ToArray();
            return new GenericDataList
            {
                Columns = columns.Select(x => x.ColumnName).ToArray(),
                Rows = dt.Rows.Cast<DataRow>().Select(row => new GenericDataRow
                {
                    Values = columns.Select(c => new GenericDataValue
                    {
                        Column = c.ColumnName,
                        DataType = GetDataType(c.DataType),
                        Value = row.IsNull(c) ? null : row[c]
                    }).ToList()
                }).ToList()
            };
        }

        private static GenericDataType GetDataType(Type type)
        {
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Byte:
                case TypeCode.SByte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    return GenericDataType.Integer;
                case TypeCode.Decimal:
                case TypeCode.Double:
                case TypeCode.Single:
                    return GenericDataType.Decimal;
                case TypeCode.DateTime:
                    return GenericDataType.DateTime;
                case TypeCode.Boolean:
                    return GenericDataType.Boolean;
                default:
                    return GenericDataType.String;
            }
        }
    }

    /// <summary>An exception a long-running function reports without stopping, with what it was doing.</summary>
    public class ExceptionDetailEventArgs : EventArgs
    {
        public Exception Exception { get; set; }
        public string Information { get; set; }
    }
}
