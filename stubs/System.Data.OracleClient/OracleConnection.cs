// Stand-in for System.Data.OracleClient (whose Mono copy needs Oracle's native client): only the
// members OracleDAL calls, handing the work on to MySqlConnector against the MariaDB stand-in that
// stubs/start-db.sh starts (sql_mode ORACLE). Where the server is, is a setting, not the
// connection string: CYLEDOR_DB_HOST (default 127.0.0.1), CYLEDOR_DB_PORT (default 3307),
// CYLEDOR_DB_NAME (default SYSADM). User Id and Password come from the Oracle connection string.
using System.Data.Common;
using MySqlConnector;

namespace System.Data.OracleClient
{
    /// <summary>
    /// An Oracle connection ("Data Source=...;User Id=...;Password=...") opened on the stand-in.
    /// </summary>
    public sealed class OracleConnection : DbConnection
    {
        private string _connectionString = string.Empty;

        internal MySqlConnection Inner { get; private set; }

        internal OracleTransaction ActiveTransaction { get; set; }

        /// <summary>
        /// A connection without connection string.
        /// </summary>
        public OracleConnection()
        {
        }

        /// <summary>
        /// A connection with the Oracle connection string.
        /// </summary>
        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// The Oracle connection string.
        /// </summary>
        public override string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value ?? string.Empty; }
        }

        /// <summary>
        /// The Data Source (Oracle net service name) of the connection string.
        /// </summary>
        public override string DataSource
        {
            get { return new OracleConnectionStringBuilder(_connectionString).DataSource; }
        }

        /// <summary>
        /// The database the stand-in serves the data source from.
        /// </summary>
        public override string Database
        {
            get { return Setting("CYLEDOR_DB_NAME", "SYSADM"); }
        }

        /// <summary>
        /// The stand-in server's version.
        /// </summary>
        public override string ServerVersion
        {
            get { return Inner != null ? Inner.ServerVersion : string.Empty; }
        }

        /// <summary>
        /// Open or closed.
        /// </summary>
        public override ConnectionState State
        {
            get { return Inner != null ? Inner.State : ConnectionState.Closed; }
        }

        private static string Setting(string name, string defaultValue)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrWhiteSpace(value) ? defaultValue : value.Trim();
        }

        /// <summary>
        /// Maps the Oracle connection string onto the stand-in's connection string.
        /// </summary>
        internal static string ToMySqlConnectionString(string oracleConnectionString)
        {
            var oracle = new OracleConnectionStringBuilder(oracleConnectionString);
            var builder = new MySqlConnectionStringBuilder
            {
                Server = Setting("CYLEDOR_DB_HOST", "127.0.0.1"),
                Port = uint.Parse(Setting("CYLEDOR_DB_PORT", "3307")),
                Database = Setting("CYLEDOR_DB_NAME", "SYSADM"),
                UserID = oracle.UserID,
                Password = oracle.Password,
                AllowUserVariables = true,
                IgnoreCommandTransaction = true,
                TreatTinyAsBoolean = false,
                ConvertZeroDateTime = true,
                CharacterSet = "utf8mb4",
                // The code takes its transactions from BeginTransaction only; Mono's ServiceHost.Open
                // leaves an ambient transaction on its thread that must not swallow later writes.
                AutoEnlist = false,
            };
            return builder.ConnectionString;
        }

        /// <summary>
        /// Opens the connection.
        /// </summary>
        public override void Open()
        {
            if (Inner == null)
            {
                Inner = new MySqlConnection(ToMySqlConnectionString(_connectionString));
            }
            try
            {
                Inner.Open();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
        }

        /// <summary>
        /// Closes the connection; an open transaction is rolled back.
        /// </summary>
        public override void Close()
        {
            ActiveTransaction = null;
            if (Inner != null)
            {
                Inner.Close();
            }
        }

        /// <summary>
        /// Starts a transaction.
        /// </summary>
        public new OracleTransaction BeginTransaction()
        {
            return (OracleTransaction)BeginDbTransaction(IsolationLevel.ReadCommitted);
        }

        /// <summary>
        /// Starts a transaction with the isolation level.
        /// </summary>
        public new OracleTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            return (OracleTransaction)BeginDbTransaction(isolationLevel);
        }

        /// <inheritdoc />
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (isolationLevel == IsolationLevel.Unspecified)
            {
                isolationLevel = IsolationLevel.ReadCommitted;
            }
            try
            {
                ActiveTransaction = new OracleTransaction(this, Inner.BeginTransaction(isolationLevel));
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            return ActiveTransaction;
        }

        /// <summary>
        /// A command on this connection.
        /// </summary>
        public new OracleCommand CreateCommand()
        {
            return new OracleCommand(null, this);
        }

        /// <inheritdoc />
        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        /// <inheritdoc />
        public override void ChangeDatabase(string databaseName)
        {
            Inner.ChangeDatabase(databaseName);
        }

        /// <summary>
        /// Empties the pool the connection belongs to.
        /// </summary>
        public static void ClearPool(OracleConnection connection)
        {
            if (connection != null && connection.Inner != null)
            {
                MySqlConnection.ClearPool(connection.Inner);
            }
        }

        /// <inheritdoc />
        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Reads the keys of an Oracle connection string.
    /// </summary>
    public sealed class OracleConnectionStringBuilder : DbConnectionStringBuilder
    {
        /// <summary>
        /// Parses connectionString.
        /// </summary>
        public OracleConnectionStringBuilder(string connectionString)
        {
            ConnectionString = connectionString ?? string.Empty;
        }

        private string Get(string key)
        {
            object value;
            return TryGetValue(key, out value) ? Convert.ToString(value) : string.Empty;
        }

        /// <summary>
        /// The Oracle net service name.
        /// </summary>
        public string DataSource
        {
            get { return Get("Data Source"); }
        }

        /// <summary>
        /// The user.
        /// </summary>
        public string UserID
        {
            get { return Get("User Id"); }
        }

        /// <summary>
        /// The password.
        /// </summary>
        public string Password
        {
            get { return Get("Password"); }
        }
    }

    /// <summary>
    /// A transaction on an OracleConnection.
    /// </summary>
    public sealed class OracleTransaction : DbTransaction
    {
        private readonly OracleConnection _connection;

        internal MySqlTransaction Inner { get; private set; }

        internal OracleTransaction(OracleConnection connection, MySqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        /// <inheritdoc />
        protected override DbConnection DbConnection
        {
            get { return _connection; }
        }

        /// <inheritdoc />
        public override IsolationLevel IsolationLevel
        {
            get { return Inner.IsolationLevel; }
        }

        /// <inheritdoc />
        public override void Commit()
        {
            try
            {
                Inner.Commit();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            finally
            {
                End();
            }
        }

        /// <inheritdoc />
        public override void Rollback()
        {
            try
            {
                Inner.Rollback();
            }
            catch (MySqlException ex)
            {
                throw OracleException.From(ex);
            }
            finally
            {
                End();
            }
        }

        private void End()
        {
            if (_connection.ActiveTransaction == this)
            {
                _connection.ActiveTransaction = null;
            }
        }
    }

    /// <summary>
    /// An error the database reported; Code carries the Oracle error number where the stand-in's
    /// error has one (ORA-01017 login, ORA-00955 name in use, ORA-01430 column exists,
    /// ORA-00942 no table, ORA-00904 no column, ORA-00001 unique key), else the server's number.
    /// </summary>
    [Serializable]
    public sealed class OracleException : DbException
    {
        private OracleException(string message, int code, Exception inner)
            : base(message, inner)
        {
            Code = code;
        }

        /// <summary>
        /// The Oracle error number.
        /// </summary>
        public int Code { get; private set; }

        internal static OracleException From(MySqlException ex)
        {
            int code;
            switch (ex.Number)
            {
                case 1045: code = 1017; break;
                case 1050: case 1061: case 4090: code = 955; break;
                case 1060: code = 1430; break;
                case 1146: code = 942; break;
                case 1054: code = 904; break;
                case 1062: code = 1; break;
                default: code = ex.Number; break;
            }
            return new OracleException("ORA-" + code.ToString("00000") + ": " + ex.Message, code, ex);
        }
    }
}
