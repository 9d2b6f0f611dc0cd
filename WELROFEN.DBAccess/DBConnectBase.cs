using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using WELROFEN.DBAccess.DTO;
using WELROFEN.SmartMethods;

namespace WELROFEN.DBAccess
{
	/// <summary>
	/// One open database connection. It picks the data access layer by db type ("ora" OracleDAL,
	/// "sql" SqlDAL, "ole" OleDBDAL) and hands each call on to it. The statement is built up on
	/// the layer's single current command: CreateCommand, AddParameter, then one Execute/Fill.
	/// </summary>
	public class DBConnectBase
	{
		private static readonly Regex PlainColumnName = new Regex("^[A-Za-z_][A-Za-z0-9_]*$");

		private readonly DataAccessLayer _dal;

		/// <summary>
		/// Opens a connection with a plain connection string, its db type and user.
		/// </summary>
		public DBConnectBase(string CONN_STRING, string DB_TYPE, string DB_USER)
			: this(CONN_STRING, DB_TYPE, DB_USER, double.NaN)
		{
		}

		/// <summary>
		/// Opens a connection with a plain connection string, its db type, user and session id.
		/// </summary>
		public DBConnectBase(string CONN_STRING, string DB_TYPE, string DB_USER, double sessionId)
		{
			_ = CONN_STRING ?? throw new ArgumentNullException(nameof(CONN_STRING));
			_ = DB_TYPE ?? throw new ArgumentNullException(nameof(DB_TYPE));
			ConnString = CONN_STRING;
			DbType = DB_TYPE;
			_dbUser = DB_USER;
			SessionId = sessionId;
			DefaultCommandTimeout = 30;
			_dal = CreateLayer(DbType);
			Connect();
		}

		/// <summary>
		/// Opens a connection from an encrypted full connection info
		/// (DBConnect.GenerateFullConnectionInfo).
		/// </summary>
		public DBConnectBase(string fullConnectionInfo)
			: this(fullConnectionInfo, null)
		{
		}

		/// <summary>
		/// Opens a connection from an encrypted full connection info; defaultCommandTimeout
		/// (seconds) takes the place of the sqlCommandTimeOut entry.
		/// </summary>
		public DBConnectBase(string fullConnectionInfo, int defaultCommandTimeout)
			: this(fullConnectionInfo, (int?)defaultCommandTimeout)
		{
		}

		private DBConnectBase(string fullConnectionInfo, int? defaultCommandTimeout)
		{
			_ = fullConnectionInfo ?? throw new ArgumentNullException(nameof(fullConnectionInfo));
			string connString, database, username, dbType;
			DBConnect.ExtractLoginDataFromConnection(fullConnectionInfo, out connString, out database, out username, out dbType);
			ConnString = connString;
			DbType = dbType;
			_dbUser = username;
			SessionId = double.NaN;
			DefaultCommandTimeout = 30;

			string clearText = Cryption.Decrypt(fullConnectionInfo);
			foreach (string part in clearText.Substring(clearText.IndexOf(";dbType")).Split(';'))
			{
				int index = part.IndexOf('=');
				if (index < 0)
				{
					continue;
				}
				string value = part.Substring(index + 1);
				switch (part.Substring(0, index))
				{
					case "sessionId":
						SessionId = Converter.ParseDouble(value);
						break;
					case "applicationName":
						ApplicationName = value;
						break;
					case "applicationVersion":
						ApplicationVersion = new Version(value);
						break;
					case "applicationHost":
						ApplicationHost = value;
						break;
					case "hostUser":
						HostUser = value;
						break;
					case "sqlCommandTimeOut":
						DefaultCommandTimeout = Converter.ParseInt(value);
						break;
					case "isUnicode":
						IsUnicode = Converter.ParseBoolN(value);
						break;
				}
			}
			if (defaultCommandTimeout.HasValue)
			{
				DefaultCommandTimeout = defaultCommandTimeout.Value;
			}
			_dal = CreateLayer(DbType);
			Connect();
		}

		private static DataAccessLayer CreateLayer(string dbType)
		{
			switch ((dbType ?? string.Empty).ToLowerInvariant())
			{
				case "ora":
				case "oracle":
					return new OracleDAL();
				case "sql":
				case "microsoftsqlserver":
					return new SqlDAL();
				case "ole":
				case "oledb":
					return new OleDBDAL();
				default:
					throw new ArgumentException("Unknown database type '" + dbType + "' (ora, sql or ole).", nameof(dbType));
			}
		}

		#region Properties

		private string _dbUser;

		/// <summary>
		/// The plain connection string.
		/// </summary>
		public string ConnString { get; private set; }

		/// <summary>
		/// The db type ("ora", "sql", "ole").
		/// </summary>
		public string DbType { get; private set; }

		/// <summary>
		/// True when the database is a SQL Server (its SQL differs, e.g. TOP instead of rownum).
		/// </summary>
		public bool isSqlServer
		{
			get { return _dal is SqlDAL; }
		}

		/// <summary>
		/// True when the database is an Oracle database (rownum paging, sequences, dual).
		/// </summary>
		public bool isOracle
		{
			get { return _dal is OracleDAL; }
		}

		/// <summary>
		/// The database user; as given, else as read from the connection string.
		/// </summary>
		public string DbUser
		{
			get { return string.IsNullOrEmpty(_dbUser) ? _dal.DbUser : _dbUser; }
		}

		/// <summary>
		/// The password of the connection string, encrypted (Cryption).
		/// </summary>
		public string Password
		{
			get { return _dal.Password; }
		}

		/// <summary>
		/// The session id; NaN when there is none.
		/// </summary>
		public double SessionId { get; private set; }

		/// <summary>
		/// The calling application's name.
		/// </summary>
		public string ApplicationName { get; private set; }

		/// <summary>
		/// The calling application's version.
		/// </summary>
		public Version ApplicationVersion { get; private set; }

		/// <summary>
		/// The machine the calling application runs on.
		/// </summary>
		public string ApplicationHost { get; private set; }

		/// <summary>
		/// The user the calling application runs as.
		/// </summary>
		public string HostUser { get; private set; }

		/// <summary>
		/// Whether the full connection info marked the database as Unicode.
		/// </summary>
		public bool? IsUnicode { get; private set; }

		/// <summary>
		/// The timeout of each command in seconds.
		/// </summary>
		public int DefaultCommandTimeout
		{
			get { return _defaultCommandTimeout; }
			set
			{
				_defaultCommandTimeout = value;
				if (_dal != null)
				{
					_dal.DefaultCommandTimeout = value;
				}
			}
		}
		private int _defaultCommandTimeout;

		/// <summary>
		/// The database (data source) the connection is open on.
		/// </summary>
		public string Database
		{
			get { return _dal.Database; }
		}

		/// <summary>
		/// The open connection.
		/// </summary>
		public IDbConnection Connection
		{
			get { return _dal.Connection; }
		}

		/// <summary>
		/// The open transaction; null when there is none.
		/// </summary>
		public IDbTransaction Transaction
		{
			get { return _dal.Transaction; }
		}

		/// <summary>
		/// The command being built.
		/// </summary>
		internal IDbCommand Command
		{
			get { return _dal.Command; }
		}

		#endregion

		#region Connection and transaction

		/// <summary>
		/// Opens the connection again when it is not open.
		/// </summary>
		public void Connect()
		{
			_dal.DefaultCommandTimeout = DefaultCommandTimeout;
			if (_dal.Connection == null || _dal.Connection.State != ConnectionState.Open)
			{
				_dal.Connect(ConnString);
			}
		}

		/// <summary>
		/// Closes the connection.
		/// </summary>
		public virtual void CloseConnection()
		{
			_dal.Close();
		}

		/// <summary>
		/// Starts a read committed transaction.
		/// </summary>
		public void BeginTransaction()
		{
			BeginTransaction(IsolationLevel.ReadCommitted);
		}

		/// <summary>
		/// Starts a transaction.
		/// </summary>
		public void BeginTransaction(IsolationLevel isolationLevel)
		{
			_dal.BeginTransaction(isolationLevel);
		}

		/// <summary>
		/// Commits the open transaction.
		/// </summary>
		public void Commit()
		{
			_dal.Commit();
		}

		/// <summary>
		/// Rolls back the open transaction.
		/// </summary>
		public void Rollback()
		{
			_dal.Rollback();
		}

		#endregion

		#region Statements

		/// <summary>
		/// Starts a new statement (drops the parameters of the last one).
		/// </summary>
		public void CreateCommand()
		{
			_dal.CreateCommand();
		}

		/// <summary>
		/// Drops the current statement.
		/// </summary>
		public void ClearCommand()
		{
			_dal.ClearCommand();
		}

		/// <summary>
		/// Adds a parameter (written :name in the statement) of the type. A double NaN, the
		/// code's "no number", is written as NULL (as NaN read back is NULL).
		/// </summary>
		public void AddParameter(string parameterName, GarletixDBType dbType, object value)
		{
			if (value is double number && double.IsNaN(number))
				value = DBNull.Value;
			_dal.AddParameter(parameterName, dbType, value);
		}

		/// <summary>
		/// Adds a parameter whose type the provider takes from the value.
		/// </summary>
		public void AddParameter(string parameterName, object value)
		{
			_dal.AddParameter(parameterName, value);
		}

		/// <summary>
		/// Runs a statement and returns the number of rows it changed.
		/// </summary>
		public int ExecuteCommand(string sqlText)
		{
			return _dal.ExecuteCommand(sqlText);
		}

		/// <summary>
		/// The first column of the first row; null when there is no row.
		/// </summary>
		public object ExecuteScalar(string sqlText)
		{
			return _dal.ExecuteSC(sqlText);
		}

		/// <summary>
		/// True when the query returns a row.
		/// </summary>
		public bool Exists(string sqlText)
		{
			return _dal.Exists(sqlText);
		}

		/// <summary>
		/// A reader over the rows; the caller disposes it.
		/// </summary>
		public IDataReader ExecuteDataReader(string sqlText)
		{
			return _dal.ExecuteReader(sqlText);
		}

		/// <summary>
		/// The rows in a table (column names in upper case).
		/// </summary>
		public DataTable FillTable(string sqlText)
		{
			return _dal.FillTable(sqlText);
		}

		/// <summary>
		/// The rows in a data set.
		/// </summary>
		public DataSet FillDataSet(string sqlText)
		{
			return _dal.FillDataSet(sqlText);
		}

		/// <summary>
		/// The first column's values as longs.
		/// </summary>
		public List<long> FillListLong(string sqlText)
		{
			return _dal.FillListLong(sqlText);
		}

		/// <summary>
		/// One DTO per row, filled through the DbField attributes that name tableName.
		/// </summary>
		public List<T> FillDTOs<T>(string sqlText, string tableName, bool ignoreMissingColumns = false, int? maxCount = null) where T : new()
		{
			return _dal.FillDTOs<T>(sqlText, tableName, ignoreMissingColumns, maxCount);
		}

		/// <summary>
		/// The DTO of the first row; default(T) when there is none.
		/// </summary>
		public T FillDTO<T>(string sqlText, string tableName, bool ignoreMissingColumns = false) where T : new()
		{
			return _dal.FillDTO<T>(sqlText, tableName, ignoreMissingColumns);
		}

		/// <summary>
		/// The database's triggers.
		/// </summary>
		public IEnumerable<DBTrigger> GetTriggers()
		{
			return _dal.GetTriggers();
		}

		/// <summary>
		/// The tables of the database.
		/// </summary>
		public IEnumerable<TableData> GetTableData(bool includeColumnData)
		{
			return _dal.GetTableData(includeColumnData);
		}

		/// <summary>
		/// One table of the database.
		/// </summary>
		public TableData GetTableData(string tableName, bool includeColumnData)
		{
			return _dal.GetTableData(tableName, includeColumnData);
		}

		#endregion

		#region Numbers

		/// <summary>
		/// With checkForbiddenColumns, a column is refused unless it is a plain column name, since
		/// the name is written into the counter's SQL.
		/// </summary>
		private static void CheckColumn(string column, bool checkForbiddenColumns)
		{
			if (string.IsNullOrEmpty(column))
			{
				throw new ArgumentNullException(nameof(column));
			}
			if (checkForbiddenColumns && !PlainColumnName.IsMatch(column))
			{
				throw new ArgumentException("'" + column + "' is not a counter column.", nameof(column));
			}
		}

		/// <summary>
		/// Draws the next number of the counter column sColumn (table indizes).
		/// </summary>
		public virtual long NeuerIndex(string sColumn, bool checkForbiddenColumns = true)
		{
			CheckColumn(sColumn, checkForbiddenColumns);
			return _dal.NeuerIndex(sColumn);
		}

		/// <summary>
		/// Draws the next number of the DMS counter column sColumn (table dms_indizes).
		/// </summary>
		public virtual decimal NeuerDmsIndex(string sColumn)
		{
			CheckColumn(sColumn, true);
			return _dal.NeuerDmsIndex(sColumn);
		}

		/// <summary>
		/// Reserves range numbers of the counter column and returns the first.
		/// </summary>
		public virtual long NeuerIndexRange(string sColumn, int range)
		{
			CheckColumn(sColumn, true);
			return _dal.NeuerIndexRange(sColumn, range);
		}

		/// <summary>
		/// Draws the next number of the counter column of the organisational unit nOE.
		/// </summary>
		public virtual long NeuerIndexOE(double nOE, string sColumn)
		{
			CheckColumn(sColumn, true);
			return _dal.NeuerIndexOE(nOE, sColumn);
		}

		/// <summary>
		/// Draws the next document number (per unit, per tenant or global).
		/// </summary>
		public virtual double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr, bool checkForbiddenColumns = true)
		{
			CheckColumn(column, checkForbiddenColumns);
			return _dal.NewDocumentNo(column, nkr_oe, nkr_mdt, oenr);
		}

		/// <summary>
		/// Draws the next document number; unit and tenant ranges only with useOUSpecificRange.
		/// </summary>
		public virtual double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr, bool checkForbiddenColumns = true)
		{
			CheckColumn(column, checkForbiddenColumns);
			return _dal.NewDocumentNo(column, nkr_oe, nkr_mdt, useOUSpecificRange, oenr);
		}

		/// <summary>
		/// Draws the next item number of the main group prefix.
		/// </summary>
		public virtual double NeueArtikelnummer(double mgPrefix)
		{
			return _dal.NeueArtikelnummer(mgPrefix);
		}

		#endregion
	}
}
