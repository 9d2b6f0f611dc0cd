// Stand-in for System.Data.OracleClient: the reader and Oracle's number and LOB types, over
// MySqlConnector (see OracleConnection.cs).
using System.Collections;
using System.Data.Common;
using System.IO;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// Reads the rows of a statement.
    /// </summary>
    public sealed class OracleDataReader : DbDataReader
    {
        private readonly MySqlDataReader _inner;

        internal OracleDataReader(MySqlDataReader inner)
        {
            _inner = inner;
        }

        /// <inheritdoc />
        public override object this[int ordinal] { get { return GetValue(ordinal); } }

        /// <inheritdoc />
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        /// <inheritdoc />
        public override int Depth { get { return _inner.Depth; } }

        /// <inheritdoc />
        public override int FieldCount { get { return _inner.FieldCount; } }

        /// <inheritdoc />
        public override bool HasRows { get { return _inner.HasRows; } }

        /// <inheritdoc />
        public override bool IsClosed { get { return _inner.IsClosed; } }

        /// <inheritdoc />
        public override int RecordsAffected { get { return _inner.RecordsAffected; } }

        /// <inheritdoc />
        public override bool GetBoolean(int ordinal) { return _inner.GetBoolean(ordinal); }

        /// <inheritdoc />
        public override byte GetByte(int ordinal) { return _inner.GetByte(ordinal); }

        /// <inheritdoc />
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }

        /// <inheritdoc />
        public override char GetChar(int ordinal) { return _inner.GetChar(ordinal); }

        /// <inheritdoc />
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }

        /// <inheritdoc />
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }

        /// <inheritdoc />
        public override DateTime GetDateTime(int ordinal) { return _inner.GetDateTime(ordinal); }

        /// <inheritdoc />
        public override decimal GetDecimal(int ordinal) { return _inner.GetDecimal(ordinal); }

        /// <inheritdoc />
        public override double GetDouble(int ordinal) { return _inner.GetDouble(ordinal); }

        /// <inheritdoc />
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this, false); }

        /// <inheritdoc />
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }

        /// <inheritdoc />
        public override float GetFloat(int ordinal) { return _inner.GetFloat(ordinal); }

        /// <inheritdoc />
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }

        /// <inheritdoc />
        public override short GetInt16(int ordinal) { return _inner.GetInt16(ordinal); }

        /// <inheritdoc />
        public override int GetInt32(int ordinal) { return _inner.GetInt32(ordinal); }

        /// <inheritdoc />
        public override long GetInt64(int ordinal) { return _inner.GetInt64(ordinal); }

        /// <summary>
        /// The column name in upper case, as Oracle gives unquoted names.
        /// </summary>
        public override string GetName(int ordinal) { return _inner.GetName(ordinal).ToUpperInvariant(); }

        /// <inheritdoc />
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }

        /// <inheritdoc />
        public override DataTable GetSchemaTable() { return _inner.GetSchemaTable(); }

        /// <inheritdoc />
        public override string GetString(int ordinal) { return _inner.GetString(ordinal); }

        /// <inheritdoc />
        public override object GetValue(int ordinal)
        {
            try
            {
                return _inner.GetValue(ordinal);
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
        }

        /// <inheritdoc />
        public override int GetValues(object[] values) { return _inner.GetValues(values); }

        /// <inheritdoc />
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }

        /// <inheritdoc />
        public override bool NextResult() { return _inner.NextResult(); }

        /// <inheritdoc />
        public override bool Read()
        {
            try
            {
                return _inner.Read();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
        }

        /// <inheritdoc />
        public override void Close() { _inner.Close(); }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _inner.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column's number as OracleNumber.
        /// </summary>
        public OracleNumber GetOracleNumber(int ordinal)
        {
            return IsDBNull(ordinal) ? OracleNumber.Null : new OracleNumber(Convert.ToDecimal(GetValue(ordinal)));
        }

        /// <summary>
        /// The column's binary value as OracleLob (read only: the stand-in has no LOB locators).
        /// </summary>
        public OracleLob GetOracleLob(int ordinal)
        {
            return new OracleLob(IsDBNull(ordinal) ? null : (byte[])GetValue(ordinal));
        }
    }

    /// <summary>
    /// An Oracle NUMBER, held as decimal.
    /// </summary>
    public struct OracleNumber
    {
        private readonly decimal? _value;

        /// <summary>
        /// The number value.
        /// </summary>
        public OracleNumber(decimal value)
        {
            _value = value;
        }

        /// <summary>
        /// 0.
        /// </summary>
        public static readonly OracleNumber Zero = new OracleNumber(0m);

        /// <summary>
        /// NULL.
        /// </summary>
        public static readonly OracleNumber Null = new OracleNumber();

        /// <summary>
        /// True for NULL.
        /// </summary>
        public bool IsNull { get { return !_value.HasValue; } }

        private decimal Value
        {
            get
            {
                if (!_value.HasValue)
                {
                    throw new InvalidOperationException("The number is NULL.");
                }
                return _value.Value;
            }
        }

        /// <summary>
        /// The absolute value.
        /// </summary>
        public static OracleNumber Abs(OracleNumber n) { return new OracleNumber(Math.Abs(n.Value)); }

        /// <summary>
        /// The base 10 logarithm.
        /// </summary>
        public static OracleNumber Log10(OracleNumber n) { return new OracleNumber((decimal)Math.Log10((double)n.Value)); }

        /// <summary>
        /// Rounded to the given number of decimals (at most 28).
        /// </summary>
        public static OracleNumber Round(OracleNumber n, int position) { return new OracleNumber(Math.Round(n.Value, Math.Max(0, Math.Min(28, position)))); }

        /// <summary>
        /// As double.
        /// </summary>
        public static explicit operator double(OracleNumber n) { return (double)n.Value; }

        /// <summary>
        /// As decimal.
        /// </summary>
        public static explicit operator decimal(OracleNumber n) { return n.Value; }

        /// <inheritdoc />
        public override bool Equals(object obj)
        {
            return obj is OracleNumber && ((OracleNumber)obj)._value == _value;
        }

        /// <inheritdoc />
        public override int GetHashCode() { return _value.GetHashCode(); }

        /// <inheritdoc />
        public override string ToString() { return _value.HasValue ? _value.Value.ToString(Globalization.CultureInfo.InvariantCulture) : "Null"; }
    }

    /// <summary>
    /// How a LOB is opened for a batch of writes.
    /// </summary>
    public enum OracleLobOpenMode
    {
        /// <summary>Read only.</summary>
        ReadOnly = 1,
        /// <summary>Read and write.</summary>
        ReadWrite = 2,
    }

    /// <summary>
    /// A BLOB value read from a row. The stand-in has no LOB locators, so it is read only:
    /// write a BLOB with a parameter instead.
    /// </summary>
    public sealed class OracleLob : Stream
    {
        private readonly MemoryStream _data;

        internal OracleLob(byte[] data)
        {
            IsNull = data == null;
            _data = new MemoryStream(data ?? new byte[0], false);
        }

        /// <summary>
        /// True when the column was NULL.
        /// </summary>
        public bool IsNull { get; private set; }

        /// <inheritdoc />
        public override bool CanRead { get { return true; } }

        /// <inheritdoc />
        public override bool CanSeek { get { return true; } }

        /// <inheritdoc />
        public override bool CanWrite { get { return false; } }

        /// <inheritdoc />
        public override long Length { get { return _data.Length; } }

        /// <inheritdoc />
        public override long Position { get { return _data.Position; } set { _data.Position = value; } }

        /// <inheritdoc />
        public override void Flush() { }

        /// <inheritdoc />
        public override int Read(byte[] buffer, int offset, int count) { return _data.Read(buffer, offset, count); }

        /// <inheritdoc />
        public override long Seek(long offset, SeekOrigin origin) { return _data.Seek(offset, origin); }

        /// <inheritdoc />
        public override void SetLength(long value) { throw ReadOnly(); }

        /// <inheritdoc />
        public override void Write(byte[] buffer, int offset, int count) { throw ReadOnly(); }

        /// <summary>
        /// Erasing needs a LOB locator, which the stand-in lacks.
        /// </summary>
        public long Erase() { throw ReadOnly(); }

        /// <summary>
        /// Write batches need a LOB locator, which the stand-in lacks.
        /// </summary>
        public void BeginBatch(OracleLobOpenMode mode) { throw ReadOnly(); }

        /// <summary>
        /// Write batches need a LOB locator, which the stand-in lacks.
        /// </summary>
        public void EndBatch() { throw ReadOnly(); }

        private static NotSupportedException ReadOnly()
        {
            return new NotSupportedException("The database stand-in has no LOB locators; a BLOB is written through a parameter.");
        }
    }
}
