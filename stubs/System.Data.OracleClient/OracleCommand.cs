// Stand-in for System.Data.OracleClient: commands, parameters and types, run through
// MySqlConnector (see OracleConnection.cs).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// The Oracle types OracleDAL binds parameters with.
    /// </summary>
    public enum OracleType
    {
        /// <summary>BLOB</summary>
        Blob = 2,
        /// <summary>REF CURSOR</summary>
        Cursor = 5,
        /// <summary>DATE</summary>
        DateTime = 6,
        /// <summary>FLOAT</summary>
        Float = 8,
        /// <summary>LONG</summary>
        LongVarChar = 10,
        /// <summary>NVARCHAR2</summary>
        NVarChar = 14,
        /// <summary>NUMBER</summary>
        Number = 13,
        /// <summary>VARCHAR2</summary>
        VarChar = 22,
        /// <summary>BINARY_DOUBLE</summary>
        Double = 30,
        /// <summary>16-bit integer</summary>
        Int16 = 27,
        /// <summary>32-bit integer</summary>
        Int32 = 28,
    }

    /// <summary>
    /// A parameter, named without the colon the statement writes before it.
    /// </summary>
    public sealed class OracleParameter : DbParameter
    {
        private string _name = string.Empty;
        private string _sourceColumn = string.Empty;

        /// <summary>
        /// The parameter's Oracle type; null: taken from the value.
        /// </summary>
        public OracleType? OracleType { get; set; }

        /// <inheritdoc />
        public override DbType DbType { get; set; } = DbType.Object;

        /// <inheritdoc />
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;

        /// <inheritdoc />
        public override bool IsNullable { get; set; } = true;

        /// <inheritdoc />
        public override string ParameterName
        {
            get { return _name; }
            set { _name = (value ?? string.Empty).TrimStart(':'); }
        }

        /// <inheritdoc />
        public override int Size { get; set; }

        /// <inheritdoc />
        public override string SourceColumn
        {
            get { return _sourceColumn; }
            set { _sourceColumn = value ?? string.Empty; }
        }

        /// <inheritdoc />
        public override bool SourceColumnNullMapping { get; set; }

        /// <inheritdoc />
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;

        /// <inheritdoc />
        public override object Value { get; set; }

        /// <inheritdoc />
        public override void ResetDbType()
        {
            DbType = DbType.Object;
            OracleType = null;
        }

        /// <summary>
        /// The parameter as MySqlConnector binds it ("@name").
        /// </summary>
        internal MySqlParameter ToMySql()
        {
            var p = new MySqlParameter { ParameterName = "@" + ParameterName, Direction = Direction };
            if (OracleType.HasValue)
            {
                p.MySqlDbType = ToMySqlType(OracleType.Value);
            }
            if (Size > 0)
            {
                p.Size = Size;
            }
            p.Value = Value ?? DBNull.Value;
            return p;
        }

        private static MySqlDbType ToMySqlType(OracleType type)
        {
            switch (type)
            {
                case System.Data.OracleClient.OracleType.Blob: return MySqlDbType.LongBlob;
                case System.Data.OracleClient.OracleType.DateTime: return MySqlDbType.DateTime;
                case System.Data.OracleClient.OracleType.Float:
                case System.Data.OracleClient.OracleType.Double: return MySqlDbType.Double;
                case System.Data.OracleClient.OracleType.Number: return MySqlDbType.NewDecimal;
                case System.Data.OracleClient.OracleType.Int16: return MySqlDbType.Int16;
                case System.Data.OracleClient.OracleType.Int32: return MySqlDbType.Int32;
                case System.Data.OracleClient.OracleType.LongVarChar: return MySqlDbType.LongText;
                // OracleType.Cursor also lands in this default, so a REF CURSOR parameter is bound
                // as a plain VARCHAR here, unlike System.Data.OracleClient, where a Cursor output
                // parameter hands back the cursor's rows.
                default: return MySqlDbType.VarChar;
            }
        }
    }

    /// <summary>
    /// The parameters of an OracleCommand.
    /// </summary>
    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<OracleParameter> _items = new List<OracleParameter>();

        /// <summary>
        /// Adds a parameter of the Oracle type.
        /// </summary>
        public OracleParameter Add(string parameterName, OracleType oracleType)
        {
            var p = new OracleParameter { ParameterName = parameterName, OracleType = oracleType };
            _items.Add(p);
            return p;
        }

        /// <summary>
        /// Adds a parameter of the Oracle type, size and source column (data adapter commands).
        /// </summary>
        public OracleParameter Add(string parameterName, OracleType oracleType, int size, string srcColumn)
        {
            var p = Add(parameterName, oracleType);
            p.Size = size;
            p.SourceColumn = srcColumn;
            return p;
        }

        /// <summary>
        /// Adds a parameter with the value; its type is taken from the value.
        /// </summary>
        public OracleParameter Add(string parameterName, object value)
        {
            return AddWithValue(parameterName, value);
        }

        /// <summary>
        /// Adds a parameter with the value; its type is taken from the value.
        /// </summary>
        public OracleParameter AddWithValue(string parameterName, object value)
        {
            var p = new OracleParameter { ParameterName = parameterName, Value = value };
            _items.Add(p);
            return p;
        }

        /// <inheritdoc />
        public override int Add(object value)
        {
            _items.Add((OracleParameter)value);
            return _items.Count - 1;
        }

        /// <inheritdoc />
        public override void AddRange(Array values)
        {
            foreach (object value in values)
            {
                Add(value);
            }
        }

        /// <inheritdoc />
        public override void Clear()
        {
            _items.Clear();
        }

        /// <inheritdoc />
        public override bool Contains(object value)
        {
            return _items.Contains(value as OracleParameter);
        }

        /// <inheritdoc />
        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        /// <inheritdoc />
        public override void CopyTo(Array array, int index)
        {
            ((ICollection)_items).CopyTo(array, index);
        }

        /// <inheritdoc />
        public override int Count
        {
            get { return _items.Count; }
        }

        /// <inheritdoc />
        public override IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        /// <inheritdoc />
        protected override DbParameter GetParameter(int index)
        {
            return _items[index];
        }

        /// <inheritdoc />
        protected override DbParameter GetParameter(string parameterName)
        {
            int index = IndexOf(parameterName);
            return index >= 0 ? _items[index] : null;
        }

        /// <inheritdoc />
        public override int IndexOf(object value)
        {
            return _items.IndexOf(value as OracleParameter);
        }

        /// <inheritdoc />
        public override int IndexOf(string parameterName)
        {
            string name = (parameterName ?? string.Empty).TrimStart(':');
            return _items.FindIndex(p => string.Equals(p.ParameterName, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <inheritdoc />
        public override void Insert(int index, object value)
        {
            _items.Insert(index, (OracleParameter)value);
        }

        /// <inheritdoc />
        public override bool IsFixedSize
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override bool IsReadOnly
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override bool IsSynchronized
        {
            get { return false; }
        }

        /// <inheritdoc />
        public override void Remove(object value)
        {
            _items.Remove(value as OracleParameter);
        }

        /// <inheritdoc />
        public override void RemoveAt(int index)
        {
            _items.RemoveAt(index);
        }

        /// <inheritdoc />
        public override void RemoveAt(string parameterName)
        {
            RemoveAt(IndexOf(parameterName));
        }

        /// <inheritdoc />
        protected override void SetParameter(int index, DbParameter value)
        {
            _items[index] = (OracleParameter)value;
        }

        /// <inheritdoc />
        protected override void SetParameter(string parameterName, DbParameter value)
        {
            _items[IndexOf(parameterName)] = (OracleParameter)value;
        }

        /// <inheritdoc />
        public override object SyncRoot
        {
            get { return ((ICollection)_items).SyncRoot; }
        }
    }

    /// <summary>
    /// A statement in Oracle's SQL with :name parameters, run on the stand-in.
    /// </summary>
    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection _parameters = new OracleParameterCollection();
        private OracleConnection _connection;
        private MySqlCommand _running;

        /// <summary>
        /// An empty command.
        /// </summary>
        public OracleCommand()
        {
        }

        /// <summary>
        /// A command with the statement on the connection.
        /// </summary>
        public OracleCommand(string commandText, OracleConnection connection)
        {
            CommandText = commandText;
            _connection = connection;
        }

        /// <inheritdoc />
        public override string CommandText { get; set; } = string.Empty;

        /// <inheritdoc />
        public override int CommandTimeout { get; set; } = 30;

        /// <inheritdoc />
        public override CommandType CommandType { get; set; } = CommandType.Text;

        /// <inheritdoc />
        public override bool DesignTimeVisible { get; set; }

        /// <inheritdoc />
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.None;

        /// <summary>
        /// The connection.
        /// </summary>
        public new OracleConnection Connection
        {
            get { return _connection; }
            set { _connection = value; }
        }

        /// <inheritdoc />
        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set { _connection = (OracleConnection)value; }
        }

        /// <summary>
        /// The transaction the command runs in.
        /// </summary>
        public new OracleTransaction Transaction { get; set; }

        /// <inheritdoc />
        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (OracleTransaction)value; }
        }

        /// <summary>
        /// The parameters.
        /// </summary>
        public new OracleParameterCollection Parameters
        {
            get { return _parameters; }
        }

        /// <inheritdoc />
        protected override DbParameterCollection DbParameterCollection
        {
            get { return _parameters; }
        }

        /// <inheritdoc />
        protected override DbParameter CreateDbParameter()
        {
            return new OracleParameter();
        }

        /// <inheritdoc />
        public override void Cancel()
        {
            MySqlCommand running = _running;
            if (running != null)
            {
                running.Cancel();
            }
        }

        /// <inheritdoc />
        public override void Prepare()
        {
        }

        /// <summary>
        /// Turns Oracle's ":name" placeholders into MySqlConnector's "@name"; text in quotes and
        /// comments is left as it is.
        /// </summary>
        internal static string ConvertParameters(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            var sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '`')
                {
                    int end = sql.IndexOf(c, i + 1);
                    while (end >= 0 && end + 1 < sql.Length && sql[end + 1] == c)
                    {
                        end = sql.IndexOf(c, end + 2);
                    }
                    end = end < 0 ? sql.Length - 1 : end;
                    sb.Append(sql, i, end - i + 1);
                    i = end + 1;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    int end = sql.IndexOf('\n', i);
                    end = end < 0 ? sql.Length : end;
                    sb.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    end = end < 0 ? sql.Length : end + 2;
                    sb.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == ':' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')
                    && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == ':' || sql[i - 1] == '_')))
                {
                    // Unlike System.Data.OracleClient, which sends the statement to Oracle as
                    // written, this stub runs it on MySqlConnector, so each placeholder is
                    // rewritten: "WHERE b.lager = :lager" becomes "WHERE b.lager = @lager". A
                    // colon after a letter, digit, underscore or another colon (such as "a:b" or
                    // "::x") is copied unchanged, as is any colon inside quotes or comments.
                    sb.Append('@');
                    i++;
                }
                else
                {
                    sb.Append(c);
                    i++;
                }
            }
            return sb.ToString();
        }

        private MySqlCommand Build()
        {
            if (_connection == null || _connection.Inner == null)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            var cmd = _connection.Inner.CreateCommand();
            cmd.CommandText = CommandType == CommandType.Text ? ConvertParameters(CommandText) : CommandText;
            cmd.CommandType = CommandType;
            cmd.CommandTimeout = CommandTimeout;
            OracleTransaction transaction = Transaction ?? _connection.ActiveTransaction;
            if (transaction != null && transaction.Inner != null && transaction.Inner.Connection != null)
            {
                cmd.Transaction = transaction.Inner;
            }
            foreach (OracleParameter p in _parameters)
            {
                cmd.Parameters.Add(p.ToMySql());
            }
            _running = cmd;
            return cmd;
        }

        private void CopyOutputs(MySqlCommand cmd)
        {
            foreach (OracleParameter p in _parameters)
            {
                if (p.Direction != ParameterDirection.Input)
                {
                    p.Value = cmd.Parameters["@" + p.ParameterName].Value;
                }
            }
        }

        /// <inheritdoc />
        public override int ExecuteNonQuery()
        {
            MySqlCommand cmd = Build();
            try
            {
                int result = cmd.ExecuteNonQuery();
                CopyOutputs(cmd);
                return result;
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            finally
            {
                _running = null;
            }
        }

        /// <inheritdoc />
        public override object ExecuteScalar()
        {
            MySqlCommand cmd = Build();
            try
            {
                return cmd.ExecuteScalar();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            finally
            {
                _running = null;
            }
        }

        /// <summary>
        /// The first column of the first row; numbers as OracleNumber.
        /// </summary>
        public object ExecuteOracleScalar()
        {
            object value = ExecuteScalar();
            // Strings, dates and byte arrays come back here as plain .NET values, unlike
            // System.Data.OracleClient, where ExecuteOracleScalar gives Oracle types such as
            // OracleString, OracleDateTime and OracleBinary. Only numbers are wrapped, as
            // OracleNumber.
            if (value == null || value == DBNull.Value || value is string || value is DateTime || value is byte[] || !(value is IConvertible))
            {
                return value;
            }
            return new OracleNumber(Convert.ToDecimal(value));
        }

        /// <summary>
        /// Runs the statement and returns its rows.
        /// </summary>
        public new OracleDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        /// <summary>
        /// Runs the statement and returns its rows.
        /// </summary>
        public new OracleDataReader ExecuteReader(CommandBehavior behavior)
        {
            MySqlCommand cmd = Build();
            try
            {
                return new OracleDataReader(cmd.ExecuteReader(behavior));
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            finally
            {
                _running = null;
            }
        }

        /// <inheritdoc />
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }
    }

    /// <summary>
    /// Fills and updates DataSets through OracleCommands.
    /// </summary>
    public sealed class OracleDataAdapter : DbDataAdapter
    {
        /// <summary>
        /// An adapter with the select command.
        /// </summary>
        public OracleDataAdapter(OracleCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        /// <summary>
        /// The select command.
        /// </summary>
        public new OracleCommand SelectCommand
        {
            get { return (OracleCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        /// <summary>
        /// The insert command.
        /// </summary>
        public new OracleCommand InsertCommand
        {
            get { return (OracleCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        /// <summary>
        /// The update command.
        /// </summary>
        public new OracleCommand UpdateCommand
        {
            get { return (OracleCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        /// <summary>
        /// The delete command.
        /// </summary>
        public new OracleCommand DeleteCommand
        {
            get { return (OracleCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }
}
