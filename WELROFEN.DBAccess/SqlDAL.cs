/*
 * Runs SQL Server work for callers through one shared connection, one optional transaction and one
 * current command held in the fields of SqlDAL. Callers open it with Connect, may call
 * BeginTransaction, then prepare the command with CreateCommand and AddParameter before calling an
 * Execute, Fill or DDL method. After each statement, ExecuteInternal drops the command and
 * adapter, unless an output parameter still has to be read, so parameters never carry over to the
 * next statement. DDL helpers build CREATE, ALTER and DROP text from the names given and turn
 * duplicate-object and deadlock errors into SqlCommandException. Metadata methods read catalog
 * views and extended properties, counter methods increment and read back a counter row inside
 * their own short transaction, and reader results become DataTables, DataSets, typed lists or DTOs
 * filled through DbFieldAttribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using WELROFEN.SmartMethods;
using System.Xml;
using WELROFEN.DBAccess;
using WELROFEN.DBAccess.DTO;

namespace WELROFEN.DBAccess
{
    /// <summary>
    /// Every method shares the connection, transaction, command and adapter fields, so calls on one
    /// instance run one after another. Each CreateCommand call replaces whatever command and
    /// parameters the previous call left behind.
    /// </summary>
    public class SqlDAL : DataAccessLayer
    {
        #region Private Member

        /// <summary>
        /// Filled by Connect from the text after '=' in the "user id" part of the connection
        /// string, taken as is with no trimming of the value. Connect fills it only while it is
        /// still blank.
        /// </summary>
        string _DbUser = "";
        /// <summary>
        /// Holds the value returned by Cryption.Encrypt for the password part, not the password as
        /// written. It stays empty when Connect finds no part starting with lowercase "password".
        /// </summary>
        private string _Password = "";

        /// <summary>
        /// True means _trans holds no pending work. BeginTransaction sets it to false and Commit
        /// sets it back to true; Commit and Rollback call the driver only while it is false.
        /// </summary>
        bool _isTransactionCommitted = true;

        /// <summary>
        /// Gives the SQL type names used when CreateTable, CreateColumn and AlterColumn build
        /// column text, and GetColumnData searches it in reverse to turn a sys.types name back into
        /// GarletixDBType. Bool and SmallInt both map to "smallint", so the reverse search cannot
        /// tell them apart. The DDL methods reject Undefined before looking up its entry.
        /// </summary>
        Dictionary<GarletixDBType, string> _ColumnTypeStringConverter = new Dictionary<GarletixDBType, string>()
        {
            { GarletixDBType.Bool, "smallint" },
            { GarletixDBType.Date, "datetime" },
            { GarletixDBType.Guid, "uniqueidentifier" },
            { GarletixDBType.Number, "decimal" },
            { GarletixDBType.SmallInt, "smallint" },
            { GarletixDBType.Undefined, "undefined" },
            { GarletixDBType.Varchar, "varchar" },
            { GarletixDBType.Long, "text" },
            { GarletixDBType.Blob, "image" },
            { GarletixDBType.Bigint, "bigint" }
        };

        /// <summary>
        /// Parameter types for AddParameter and AddOutParameter. This table must list every
        /// GarletixDBType that callers pass, or the lookup throws KeyNotFoundException.
        /// </summary>
        Dictionary<GarletixDBType, SqlDbType> _ColumnTypeDbTypeConverter = new Dictionary<GarletixDBType, SqlDbType>()
        {
            { GarletixDBType.Bool, SqlDbType.SmallInt },
            { GarletixDBType.Date, SqlDbType.DateTime },
            { GarletixDBType.Guid, SqlDbType.UniqueIdentifier },
            { GarletixDBType.Number, SqlDbType.Decimal },
            { GarletixDBType.SmallInt, SqlDbType.SmallInt },
            { GarletixDBType.Undefined, SqlDbType.Variant },
            { GarletixDBType.Varchar, SqlDbType.VarChar },
            { GarletixDBType.Long, SqlDbType.Text },
            { GarletixDBType.Blob, SqlDbType.Image },
            { GarletixDBType.Bigint, SqlDbType.BigInt }
        };

        #endregion

        #region private memeber

        #region Connection, Command, Transaction, Adapter

        /// <summary>
        /// Assigned only by Connect. Most members dereference it with no null check, so Connect
        /// must run before anything else.
        /// </summary>
        SqlConnection _conn = null;
        /// <summary>
        /// Backing field of the command property. Once it is null, the next access builds a fresh
        /// command with no parameters.
        /// </summary>
        SqlCommand _command = null;
        /// <summary>
        /// The open transaction. Commands built while it is set are bound to it, and Commit and
        /// Rollback set it back to null.
        /// </summary>
        SqlTransaction _trans = null;
        /// <summary>
        /// Created by CreateCommand, FillDataSet and CreateAdapter, and dropped by ClearCommand.
        /// AddSelectParameter and the Set...Statement methods use it without a null check, so one
        /// of those creators must run first.
        /// </summary>
        SqlDataAdapter _adapter = null;
        /// <summary>
        /// The decrypted connection string with the language setting appended.
        /// GetDatabaseStructureVersion opens its own second connection from it.
        /// </summary>
        string _connString = null;
        /// <summary>
        /// When this is not null, GetDatabaseStructureVersion returns it without querying.
        /// </summary>
        Version _currentDatabaseStructureVersion = null;

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Returns null until Connect has run.
        /// </summary>
        internal override IDbConnection Connection
        {
            get { return _conn; }
        }

        internal override IDbTransaction Transaction
        {
            get { return _trans; }
        }

        /// <summary>
        /// Goes through the command property, so merely reading Command builds a new command when
        /// none exists.
        /// </summary>
        internal override IDbCommand Command
        {
            get { return this.command; }
        }

        /// <summary>
        /// Reads the name from _conn, so it needs Connect to have assigned _conn.
        /// </summary>
        internal override string Database
        {
            get { return _conn.Database; }
        }

        internal override string DbUser
        {
            get { return _DbUser; }
        }

        /// <summary>
        /// Returns the value produced by Cryption.Encrypt, not the password text from the
        /// connection string.
        /// </summary>
        internal override string Password
        {
            get { return _Password; }
        }

        /// <summary>
        /// Builds the command lazily, so methods that skip CreateCommand still get a usable
        /// command. Such a command has none of the parameters that were added before the last
        /// ClearCommand.
        /// </summary>
        SqlCommand command
        {
            get
            {
                // A fresh command takes DefaultCommandTimeout and the current transaction. Without
                // binding the transaction, a command run while a local transaction is pending on
                // the connection is refused by SqlClient.
                if (_command == null)
                {
                    _command = _conn.CreateCommand();
                    _command.CommandTimeout = DefaultCommandTimeout;
                    if (_trans != null)
                        _command.Transaction = _trans;
                }
                return _command;
            }

            // Used by CreateAdapter to install a command built from its own text. The setter
            // assigns the value only and does not bind the transaction.
            set
            {
                _command = value;
            }
        }

        #endregion

        #region Open & Close

        /// <summary>
        /// Accepts a plain connection string, one that Cryption.Decrypt can turn into a plain one,
        /// or Base64 of UTF-16 text, and opens _conn with the result. It returns true on success
        /// and throws a plain Exception on any failure.
        /// </summary>
        public override bool Connect(string connString)
        {
            bool result = false;
            // A new connection object is assigned before any checks, so after a failed Connect
            // _conn holds an unopened connection rather than the earlier one.
            _conn = new SqlConnection();

            byte[] encryptedBuffer = null;

            try
            {
                // This message reaches the caller through the rewrap in the catch below, so the
                // caller sees the same text in a plain Exception.
                if (string.IsNullOrEmpty(connString))
                {
                    throw new Exception("Error at SqlDAL.Connect(). Connection String is EMPTY!");
                }

                string decryptedConnectionString = connString;
                // Text starting with SERVER or DATA SOURCE, in any case, is taken as a plain
                // connection string. Anything else goes to Cryption.Decrypt, and any exception
                // there is swallowed, leaving the original text in place.
                if (!decryptedConnectionString.ToUpper().StartsWith("SERVER") && !decryptedConnectionString.ToUpper().StartsWith("DATA SOURCE"))
                {
                    try
                    {
                        decryptedConnectionString = Cryption.Decrypt(connString);
                    }
                    catch { }
                }
                // If the text still does not look plain, the original input is read as Base64 of
                // UTF-16 text. Input that is not valid Base64 makes FromBase64String throw
                // FormatException, which the outer catch rewraps.
                if (!decryptedConnectionString.ToUpper().StartsWith("SERVER") && !decryptedConnectionString.ToUpper().StartsWith("DATA SOURCE"))
                {
                    encryptedBuffer = Convert.FromBase64String(connString);
                    if (encryptedBuffer != null)
                    {
                        decryptedConnectionString = System.Text.Encoding.Unicode.GetString(encryptedBuffer);
                    }
                    else
                    {
                        throw new Exception("Error at SqlDAL.Connect(). Failed to decrypt Connection String!");
                    }
                }

                // Appending Current Language sets the session language that SQL Server uses for
                // date formats and system messages. Storing the result in _connString lets
                // GetDatabaseStructureVersion open an identical second connection.
                _connString = decryptedConnectionString + ";Current Language=English";
                _conn.ConnectionString = _connString;

                    // The connection opens before the user id is parsed, so a failed Open leaves
                    // DbUser and Password unchanged.
                    _conn.Open();

                    // Only the first Connect on an instance that finds a user id fills DbUser and
                    // Password. A later Connect with other credentials keeps the old values.
                    if (string.IsNullOrWhiteSpace(DbUser))
                    {
                        // Each piece between semicolons is examined on its own; a value that
                        // itself contains ';' is cut at that point.
                        string[] connStringParts = decryptedConnectionString.Split(';');

                        foreach (string connStringPart in connStringParts)
                        {
                            // The password comparison is case-sensitive and needs no spaces before
                            // the key, so " password=x" is not captured; the user id key is matched
                            // ignoring case, so "User ID=x" is. The value is everything after the
                            // first '='.
                            if (connStringPart.TrimStart().StartsWith("user id", StringComparison.OrdinalIgnoreCase))
                            {
                                _DbUser = connStringPart.Substring(connStringPart.IndexOf('=') + 1);
                            }
                            if (connStringPart.StartsWith("password"))
                            {
                                _Password = Cryption.Encrypt(connStringPart.Substring(connStringPart.IndexOf('=') + 1));
                            }
                        }
                    }

                    // Reached only after Open has succeeded, so true always means an open
                    // connection.
                    result = true;
            }
            catch (Exception exc)
            {
                // Every failure, a SqlException from Open included, reaches the caller as a plain
                // Exception carrying only the original message text, without the inner exception.
                throw new Exception(exc.Message);
            }
            return result;
        }

        /// <summary>
        /// Keeps the connection object, so a later Open on the same string is possible; a pooled
        /// connection goes back to the pool on Close.
        /// </summary>
        public override void Close()
        {
            if (_conn != null)
                _conn.Close();
        }

        /// <summary>
        /// Empties the pool for this connection's string, so later opens create new physical
        /// connections instead of reusing old ones.
        /// </summary>
        public override void ClearConnectionPool()
        {
            if (_conn != null)
                SqlConnection.ClearPool(_conn);
        }

        #endregion

        #region Transaction

        /// <summary>
        /// Needs _conn to be open. A command that already exists is bound later, because
        /// SetCommandText copies _trans onto the command each time it sets text.
        /// </summary>
        public override void BeginTransaction(IsolationLevel isolationLevel)
        {
            _trans = _conn.BeginTransaction(isolationLevel);
            _isTransactionCommitted = false;
        }

        /// <summary>
        /// Throws when no transaction exists. A transaction already marked as committed is cleared
        /// without calling the driver again.
        /// </summary>
        public override void Commit()
        {
            if (_trans == null)
            {
                throw new Exception("Transaction cannot be commited, because there is no transaction created!");
            }

            // The flag stops a second driver commit for the same transaction.
            if (!_isTransactionCommitted)
            {
                _trans.Commit();
            }
            _isTransactionCommitted = true;
            // After this, commands created or given text run outside any transaction until the
            // next BeginTransaction.
            _trans = null;
        }

        /// <summary>
        /// Throws when no transaction exists. Otherwise it rolls back pending work and clears
        /// _trans; the flag stays false until the next Commit or BeginTransaction sets it.
        /// </summary>
        public override void Rollback()
        {
            if (_trans == null)
            {
                throw new Exception("Transaction cannot be rollbacked, because there is no transaction created!");
            }

            if (!_isTransactionCommitted)
            {
                _trans.Rollback();
            }
            _trans = null;
        }

        #endregion

        #region DDL

        /// <summary>
        /// Creates a table holding one column; further columns are added with CreateColumn. A table
        /// already present surfaces as SqlCommandException with TableAlreadyExists.
        /// </summary>
        public override void CreateTable(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null,
                                         bool allowNulls = true, object defaultValue = null, bool? isIdentity = null)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");
            // Undefined has no usable SQL type name, so it is rejected before the lookup.
            if (dataType == GarletixDBType.Undefined)
                throw new ArgumentNullException("dataType");

            // Starts from a fresh command so parameters left over from earlier calls are not sent
            // with the DDL.
            CreateCommand();

            // The column name is bracketed but the table name is not, so a table name may carry a
            // schema prefix such as dbo.Name.
            string sqlText = "create table " + tableName
                            + " ( [" + columnName + "]";

            // An identity request overrides dataType, length, scale and defaultValue: the column
            // always becomes bigint identity(1,1) primary key, and only the nullability suffix
            // below is still appended.
            if (isIdentity != null && isIdentity.Value)
            {
                //bigint identity(1,1) primary key 
                sqlText += " bigint identity(1,1) primary key";
            }
            else
            {
                // Example: Varchar gives "varchar" and Number gives "decimal", both taken from
                // _ColumnTypeStringConverter.
                sqlText += " " + _ColumnTypeStringConverter[dataType];

                // A length of 0 or less writes no parentheses and ignores scale. Example: Number
                // with length 18 and scale 4 gives "decimal(18,4)"; Varchar with length 50 gives
                // "varchar(50)".
                if (length > 0)
                {
                    sqlText += "(" + length.ToString();
                    if (scale != null)
                    {
                        sqlText += "," + scale.ToString();
                    }
                    sqlText += ")";
                }

                // The default goes into the SQL as the raw ToString text, so text defaults must
                // carry their own quotes: "'N'" gives default 'N' and 5 gives default 5. An empty
                // string counts as no default.
                if (defaultValue != null && defaultValue.ToString() != "")
                {
                    sqlText += " default " + defaultValue;
                }
            }

            if (allowNulls)
            {
                sqlText += " NULL";
            }
            else
            {
                sqlText += " NOT NULL";
            }
            // Worked example: CreateTable("T1", "ID", Varchar, 20, allowNulls: false) builds
            // "create table T1 ( [ID] varchar(20) NOT NULL )".
            sqlText += " )";

            try
            {
                SetCommandText(sqlText);
                command.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // Error 2714 is reported as TableAlreadyExists, with the table name in the message
                // and the original exception attached.
                if (exc.Number == 2714)
                {
                    throw new SqlCommandException("Cannot create table '" + tableName + "' because it already exists!", sqlText, this,
                                                  SqlCommandErrorCode.TableAlreadyExists, exc);
                }
                else
                {
                    // Any other SqlException goes through CheckDefaultSqlExceptions, which throws
                    // its own SqlCommandException for the cases it knows; otherwise the original
                    // exception is rethrown.
                    CheckDefaultSqlExceptions(exc, sqlText, "TABLE " + tableName);
                    throw;
                }
            }
            catch
            {
                throw;
            }

            // Reached only on success. After a failure the command with this text stays in
            // _command until the next CreateCommand or ClearCommand.
            ClearCommand();
        }

        /// <summary>
        /// Drops the table by name. A missing table surfaces as the server's SqlException through
        /// ExecuteNQ.
        /// </summary>
        public override void DropTable(string tableName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            CreateCommand();

            // ExecuteNQ clears the command after it runs, so the next statement needs its own
            // CreateCommand or falls back to a fresh command.
            ExecuteNQ("drop table " + tableName);
        }

        /// <summary>
        /// Empties the table with TRUNCATE, which removes every row without a WHERE clause.
        /// </summary>
        public override void ClearTable(string tableName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            CreateCommand();

            // Runs through ExecuteNQ, so its error mapping and command clearing apply here too.
            ExecuteNQ("truncate table " + tableName);
        }

        /// <summary>
        /// Looks the column up in sys.columns for the object resolved by Object_ID from the table
        /// name. Whether the name comparison ignores case depends on the database collation.
        /// </summary>
        public override bool ExistsColumn(string tableName, string columnName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");

            bool ret = false;

            // Object_ID returns NULL for an unknown table, which matches no row, so an unknown
            // table gives false rather than an error.
            string sqlText = "select name from sys.columns "
                            + "where name=@column_name "
                            + "and Object_ID=Object_ID(@table_name)";

            CreateCommand();

            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            AddParameter("column_name", GarletixDBType.Varchar, columnName);

            // ExecuteSC gives null when no row comes back and DBNull.Value when the first column
            // is NULL; both count as absent.
            object val = ExecuteSC(sqlText);
            if (val != null && val != DBNull.Value)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Builds the same column text as CreateTable, wrapped in "alter table ... add". A column
        /// already present surfaces as SqlCommandException with ColumnAlreadyExists.
        /// </summary>
        public override void CreateColumn(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null,
                                          bool allowNulls = true, object defaultValue = null, bool? isIdentity = null)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");
            if (dataType == GarletixDBType.Undefined)
                throw new ArgumentNullException("dataType");

            CreateCommand();

            // Example: CreateColumn("T1", "NAME", Varchar, 40) builds "alter table T1 add [NAME]
            // varchar(40) NULL".
            string sqlText = "alter table " + tableName
                            + " add [" + columnName + "]";

            if (isIdentity != null && isIdentity.Value)
            {
                //bigint identity(1,1) primary key 
                sqlText += " bigint identity(1,1) primary key";
            }
            else
            {
                sqlText += " " + _ColumnTypeStringConverter[dataType];

                if (length > 0)
                {
                    sqlText += "(" + length.ToString();
                    if (scale != null)
                    {
                        sqlText += "," + scale.ToString();
                    }
                    sqlText += ")";
                }

                if (defaultValue != null && defaultValue.ToString() != "")
                {
                    sqlText += " default " + defaultValue;
                }
            }


            if (allowNulls)
            {
                sqlText += " NULL";
            }
            else
            {
                sqlText += " NOT NULL";
            }

            try
            {
                SetCommandText(sqlText);
                command.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // Error 2705 is reported as ColumnAlreadyExists, naming table and column.
                if (exc.Number == 2705)
                {
                    throw new SqlCommandException("Cannot create column '" + tableName + "." + columnName + "' because it already exists!",
                                                  sqlText, this, SqlCommandErrorCode.ColumnAlreadyExists, exc);
                }
                else
                {
                    // The object name "COLUMN table.column" is passed so that the mapped message
                    // names the column rather than text parsed out of the server message.
                    CheckDefaultSqlExceptions(exc, sqlText, "COLUMN " + tableName + "." + columnName);
                    throw;
                }
            }
            catch
            {
                throw;
            }

            // Reached only on success; after a failure the command stays set, as in CreateTable.
            ClearCommand();
        }

        /// <summary>
        /// Changes the type and, when given, the length, scale, nullability and default of a
        /// column. A null allowNulls leaves nullability out of the statement, and a null or
        /// non-positive length writes no parentheses.
        /// </summary>
        public override void AlterColumn(string tableName, string columnName, GarletixDBType dataType, int? length = null, int? scale = null,
                                         bool? allowNulls = null, object defaultValue = null)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");
            if (dataType == GarletixDBType.Undefined)
                throw new ArgumentNullException("dataType");

            // The same string is reused first for the constraint lookup and then for the ALTER
            // statement.
            string sqlText = "";

            #region Default value

            // A column can carry only one default constraint, so when a new default is given, the
            // existing default constraint is found and dropped before the column is altered.
            if (defaultValue != null && defaultValue.ToString() != "")
            {
                CreateCommand();
                // Finds the default constraint (xtype 'D') whose parent is the table and whose
                // column id matches. The column id is looked up under the dbo schema through the
                // 'dbo.' prefix.
                sqlText = "SELECT so.name FROM sysobjects so JOIN sysconstraints sc ON so.id = sc.constid "
                    + "where object_name(so.parent_obj) = @table_name and so.xtype = 'D' "
                    + "AND sc.colid = (SELECT s.column_id FROM sys.columns s WHERE s.object_id = OBJECT_ID('dbo.' + @table_name) AND s.name = @column_name)";

                AddParameter("table_name", GarletixDBType.Varchar, tableName);
                AddParameter("column_name", GarletixDBType.Varchar, columnName);

                // A null or empty result means the column has no default constraint, and nothing
                // is dropped.
                string constraintName = Converter.ParseStringN(ExecuteSC(sqlText));
                if (!string.IsNullOrEmpty(constraintName))
                {
                    // ExecuteCommand runs through ExecuteNQ, which clears the command; that is why
                    // a new command is created below.
                    ExecuteCommand("alter table " + tableName + " drop constraint " + constraintName);
                }
            }

            #endregion

            // A fresh command keeps the lookup parameters away from the ALTER statement.
            CreateCommand();

            // Example: AlterColumn("T1", "PREIS", Number, 12, 2, false) builds "alter table T1
            // alter column [PREIS] decimal(12,2) NOT NULL".
            sqlText = "alter table " + tableName
                        + " alter column [" + columnName+ "] " + _ColumnTypeStringConverter[dataType];

            // Length is nullable here; both null and 0 mean no size part is written.
            if (length != null && length > 0)
            {
                sqlText += "(" + length.ToString();
                if (scale != null)
                {
                    sqlText += "," + scale.ToString();
                }
                sqlText += ")";
            }

            // A new default is added as its own constraint once the column has been altered.
            string defaultSqlText = null;
            if (defaultValue != null && defaultValue.ToString() != "")
            {
                // Example: defaultValue 0 gives "alter table T1 add default 0 for [PREIS]"; the
                // server generates the name of the new constraint.
                defaultSqlText = "alter table " + tableName + " add default " + defaultValue + " for [" + columnName + "]";
            }

            // Nullability is written only when requested, so a null allowNulls omits it from the
            // ALTER text.
            if (allowNulls != null)
            {
                if (allowNulls.Value)
                {
                    sqlText += " NULL";
                }
                else
                {
                    sqlText += " NOT NULL";
                }
            }

            // The column is altered before the default is added, so the new default is checked
            // against the new type.
            ExecuteNQ(sqlText);

            if (defaultSqlText != null)
            {
                // ExecuteNQ has cleared the command, so a new one is created for the default
                // statement.
                CreateCommand();
                ExecuteNQ(defaultSqlText);
            }
        }

        /// <summary>
        /// Drops a column. When forceRemoveConstraints is true, default constraints found for it
        /// are dropped first, because SQL Server refuses to drop a column that still has a default
        /// bound.
        /// </summary>
        public override void DropColumn(string tableName, string columnName, bool forceRemoveConstraints)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");

            if (forceRemoveConstraints)
            {
                // The helper reads a single row, so this list holds at most one constraint name.
                var constraints = GetDefaultConstraintsForColumn(tableName, columnName);
                if (constraints.HasValues())
                {
                    foreach (string constraint in constraints)
                    {
                        // Each drop runs as its own statement and clears the command afterwards.
                        DropDefaultConstraint(tableName, constraint);
                    }
                }
            }
            
            // A fresh command is needed because the helper calls cleared the previous one.
            CreateCommand();

            ExecuteNQ("alter table " + tableName + " drop column [" + columnName + "]");
        }

        #region (private) GetDefaultConstraintsForColumn

        /// <summary>
        /// Returns the names of default constraints for the column. Matching is by table name in
        /// any schema: sys.schemas is joined but not filtered.
        /// </summary>
        private List<string> GetDefaultConstraintsForColumn(string tableName, string columnName)
        {
            List<string> list = new List<string>();

            string sqlText =
@"SELECT
    default_constraints.name
FROM 
    sys.all_columns

        INNER JOIN
    sys.tables
        ON all_columns.object_id = tables.object_id

        INNER JOIN 
    sys.schemas
        ON tables.schema_id = schemas.schema_id

        INNER JOIN
    sys.default_constraints
        ON all_columns.default_object_id = default_constraints.object_id

WHERE 
    tables.name = @tablename
    AND all_columns.name = @columnname";

            // A fresh command so that only the two name parameters are sent.
            CreateCommand();

            AddParameter("tablename", GarletixDBType.Varchar, tableName);
            AddParameter("columnname", GarletixDBType.Varchar, columnName);

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    // Uses if rather than while, so at most one constraint name is collected.
                    if (reader.Read())
                    {
                        list.Add(reader[0].ToString());
                    }
                    reader.Close();
                }
            }

            return list;
        }

        #endregion

        #region (private) DropDefaultConstraint

        /// <summary>
        /// Drops a constraint by its bracketed name, so names containing special characters are
        /// accepted.
        /// </summary>
        private void DropDefaultConstraint(string tableName, string constraintName)
        {
            CreateCommand();

            // ExecuteNQ clears the command after this statement.
            ExecuteNQ("alter table " + tableName + " drop constraint [" + constraintName + "]");
        }

        #endregion

        #endregion

        #region DDL Index

        /// <summary>
        /// Builds a CREATE INDEX over one or more columns. An index already present surfaces as
        /// SqlCommandException with IndexAlreadyExists.
        /// </summary>
        public override void CreateIndex(string tableName, string indexName, bool isUnique, params string[] columnNames)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (columnNames == null || columnNames.Length == 0)
                throw new ArgumentNullException("columnNames");
            if (string.IsNullOrWhiteSpace(indexName))
                throw new ArgumentNullException("indexName");


            CreateCommand();

            string sqlText = "create";

            if (isUnique)
            {
                sqlText += " unique";
            }

            // Each column name is bracketed. Example: "A" and "B" give "[A],[B]", so the statement
            // reads "create unique index IX_T on T ( [A],[B] )".
            string columns = "[" + String.Join("],[", columnNames) + "]";

            sqlText += " index " + indexName
                      + " on " + tableName
                      + " ( " + columns + " )";

            try
            {
                SetCommandText(sqlText);
                command.ExecuteNonQuery();
            }
            catch (SqlException exc)
            {
                // Error 1913 is reported as IndexAlreadyExists, naming table and index.
                if (exc.Number == 1913)
                {
                    throw new SqlCommandException("Cannot create index '" + tableName + "." + indexName + "' because it already exists!",
                                                  sqlText, this, SqlCommandErrorCode.IndexAlreadyExists, exc);
                }
                else
                {
                    CheckDefaultSqlExceptions(exc, sqlText, "INDEX " + tableName + "." + indexName);
                    throw;
                }
            }
            catch
            {
                throw;
            }

            ClearCommand();
        }

        /// <summary>
        /// Drops an index using the "table.index" form of DROP INDEX.
        /// </summary>
        public override void DropIndex(string tableName, string indexName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(indexName))
                throw new ArgumentNullException("indexName");

            CreateCommand();

            string sqlText = "drop index " + tableName + "." + indexName;

            ExecuteNQ(sqlText);
        }

        #endregion

        #region DDL Trigger

        /// <summary>
        /// Looks in sysobjects for a trigger whose upper-cased name equals the argument. Unlike
        /// ExistsView, the argument is not upper-cased, so whether mixed-case input matches depends
        /// on the database collation.
        /// </summary>
        public override bool ExistsTrigger(string triggerName)
        {
            if (string.IsNullOrWhiteSpace(triggerName))
                throw new ArgumentNullException("triggerName");

            bool ret = false;

            string sqlText = "select name from sysobjects "
                            + "where upper(name)=@triggername  "
                            + "and type=@type";

            CreateCommand();

            AddParameter("triggername", GarletixDBType.Varchar, triggerName);
            // Type 'TR' restricts the sysobjects search to triggers.
            AddParameter("type", GarletixDBType.Varchar, "TR");

            object val = ExecuteSC(sqlText);
            if (val != null && val != DBNull.Value)
            {
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Drops the trigger by name through ExecuteCommand; a missing trigger surfaces as the
        /// server's SqlException.
        /// </summary>
        public override void DropTrigger(string triggerName)
        {
            if (string.IsNullOrWhiteSpace(triggerName))
                throw new ArgumentNullException("triggerName");

            CreateCommand();

            string sqlText = "drop trigger " + triggerName;

            ExecuteCommand(sqlText);
        }

        /// <summary>
        /// Lists all triggers together with the name of the table each belongs to.
        /// </summary>
        public override IEnumerable<DBTrigger> GetTriggers()
        {
            string sqlText = "select tr.*, t.name AS table_name " +
                        "from sys.triggers tr " +
                        "INNER JOIN sys.tables t ON t.object_id = tr.parent_id";

            // FillDTOs fills only properties whose DbFieldAttribute.TableName is "SYS.TRIGGERS".
            // ignoreMissingColumns is false, so an attributed column missing from the result
            // throws.
            return this.FillDTOs<DBTrigger>(sqlText, "SYS.TRIGGERS", false);
        }

        #endregion

        #region DDL View

        /// <summary>
        /// Looks in sys.views with both sides upper-cased, so the match ignores case whatever the
        /// collation.
        /// </summary>
        public override bool ExistsView(string viewName)
        {
            if (string.IsNullOrWhiteSpace(viewName))
                throw new ArgumentNullException("viewName");

            bool ret = false;

            string sqlText = "select name from sys.views where upper(name)=@viewname";

            CreateCommand();

            // The argument is upper-cased to match upper(name) in the query.
            AddParameter("viewname", GarletixDBType.Varchar, viewName.ToUpper());

            object val = ExecuteSC(sqlText);
            if (val != null && val != DBNull.Value)
            {
                ret = true;
            }

            return ret;
        }

        public override void DropView(string viewName)
        {
            if (string.IsNullOrWhiteSpace(viewName))
                throw new ArgumentNullException("viewName");

            CreateCommand();

            string sqlText = "drop view " + viewName;

            ExecuteCommand(sqlText);
        }

        #endregion

        #region DDL DefaultValue

        /// <summary>
        /// Returns each column of the table that has a default, with the default text stripped of
        /// every parenthesis.
        /// </summary>
        public override DefaultValueCollection GetDefaultValues(string tableName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            DefaultValueCollection list = new DefaultValueCollection();

            CreateCommand();

            // object_definition returns the stored default text, for example "((0))". Columns
            // without a default are filtered out in SQL.
            string sqlText = "SELECT name as column_name, object_definition(default_object_id) AS data_default FROM sys.columns WHERE object_id=object_id(@table_name) and not object_definition(default_object_id) is null";

            AddParameter("table_name", GarletixDBType.Varchar, tableName);

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        // Every '(' and ')' is removed. Example: "((0))" gives "0", and
                        // "(getdate())" gives "getdate", whose call parentheses are lost as well.
                        DefaultValue defValue = new DefaultValue()
                                                    {
                                                        ColumnName = reader["column_name"].ToString(),
                                                        Value = reader["data_default"].ToString().Replace("((", "").Replace("))", "").Replace("(", "").Replace(")", "")
                                                    };

                        list.Add(defValue);
                    }
                    reader.Close();
                }
            }

            return list;
        }

        /// <summary>
        /// Returns one column's default text with only doubled parentheses removed, or null when
        /// the column has no default.
        /// </summary>
        public override object GetDefaultValue(string tableName, string columnName)
        {
            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            object value = null;

            CreateCommand();

            string sqlText = "SELECT object_definition(default_object_id) AS data_default FROM sys.columns WHERE object_id=object_id(@table_name) and name=@column_name and not object_definition(default_object_id) is null";

            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            // A null columnName is sent as DBNull.Value. name = NULL matches no row, so the result
            // is null rather than an error.
            AddParameter("column_name", GarletixDBType.Varchar, (object)columnName ?? DBNull.Value);

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        // Only "((" and "))" are removed. Example: "((0))" gives "0", while
                        // "('N')" stays "('N')".
                        value = reader[0].ToString().Replace("((", "").Replace("))", "");
                    }
                    reader.Close();
                }
            }

            return value;
        }

        #endregion

        #region DML

        /// <summary>
        /// Returns ExecuteNonQuery's count of affected rows; for statements that affect no rows,
        /// such as most DDL, SqlClient returns -1.
        /// </summary>
        public override int ExecuteNQ(string sqlText)
        {
            int ret = 0;
            // ExecuteInternal sets the text, maps known SQL errors and clears the command
            // afterwards, unless an output parameter is present.
            ExecuteInternal(sqlText, () =>
            {
                ret = command.ExecuteNonQuery();
            });
            return ret;
        }

        /// <summary>
        /// Returns the first column of the first row, null when there is no row, and DBNull.Value
        /// when that column is NULL.
        /// </summary>
        public override object ExecuteSC(string sqlText)
        {
            object ret = null;
            ExecuteInternal(sqlText, () =>
            {
                ret = command.ExecuteScalar();
            });
            return ret;
        }

        /// <summary>
        /// True whenever a row comes back, even if its first column is NULL, because only null is
        /// checked. Example: "select null from T" on a table with rows gives true.
        /// </summary>
        public override bool Exists(string sqlText)
        {
            bool result = false;

            if (ExecuteSC(sqlText) != null)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Same as ExecuteNQ, including its return value.
        /// </summary>
        public override int ExecuteCommand(string sqlText)
        {
            return ExecuteNQ(sqlText);
        }

        /// <summary>
        /// The reader stays usable after ExecuteInternal has cleared _command. The connection stays
        /// busy until the reader is closed, unless the connection string enables multiple active
        /// result sets.
        /// </summary>
        public override IDataReader ExecuteReader(string sqlText)
        {
            SqlDataReader reader = null;
            ExecuteInternal(sqlText, () =>
            {
                reader = command.ExecuteReader();
            });
            return reader;
        }

        /// <summary>
        /// Loads every row of the query into a table named "Table". Returns null only when no
        /// reader comes back.
        /// </summary>
        public override DataTable FillTable(string sqlText)
        {
            DataTable table = null;
            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    table = new DataTable("Table");
                    // Load brings schema details from the reader, which can include read-only
                    // flags, so the loop below makes every column writable.
                    table.Load(reader);
                    reader.Close();

                    foreach (DataColumn col in table.Columns)
                    {
                        // Upper-case names let callers index columns as "TABLE_NAME" whatever case
                        // the query used.
                        col.ColumnName = col.ColumnName.ToUpperInvariant();
                        col.ReadOnly = false;
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Builds columns only from name and type in the reader's schema table, so no keys,
        /// constraints, read-only flags or nullability are carried over.
        /// </summary>
        public override DataTable FillTableWithoutSchema(string sqlText)
        {
            DataTable table = null;

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    table = new DataTable("Table");

                    // Each schema row describes one result column: ColumnName is upper-cased and
                    // DataType becomes the column's .NET type.
                    foreach (DataRow row in reader.GetSchemaTable().Rows)
                    {
                        // Get Specific details about the column.
                        table.Columns.Add(row["ColumnName"].ToString().ToUpper(), (System.Type)row["DataType"]);
                    }

                    while (reader.Read())
                    {
                        object[] vals = new object[reader.FieldCount];

                        // Extract the values from the SqlDataReader
                        reader.GetValues(vals);

                        // Load the row with the new subset of data.
                        table.Rows.Add(vals);
                    }

                    reader.Close();

                    // AcceptChanges marks every row as Unchanged, so a later adapter update does
                    // not see them as inserts.
                    table.AcceptChanges();
                }
            }

            return table;
        }

        /// <summary>
        /// Returns the first row mapped to T, or default(T) when there is no row or no reader.
        /// </summary>
        public override T FillDTO<T>(string sqlText, string tableName, bool ignoreMissingColumns = false)
        {
            T result = default(T);
            // maxCount 1 stops after one row, so further rows are never read.
            var list = FillDTOs<T>(sqlText, tableName, ignoreMissingColumns, maxCount: 1);
            if (list != null && list.Count > 0)
            {
                result = list[0];
            }

            return result;
        }

        /// <summary>
        /// Maps each row to a new T through FillDTOInternal. Returns null only when no reader comes
        /// back, and an empty list when the query has no rows.
        /// </summary>
        public override List<T> FillDTOs<T>(string sqlText, string tableName, bool ignoreMissingColumns = false, int? maxCount = null)
        {
            List<T> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<T>();

                    // Zero or a negative limit means no limit. Example: maxCount 0 reads every
                    // row.
                    if (maxCount != null && maxCount <= 0)
                        maxCount = null;

                    // The count is checked before Read, so no row beyond the limit is consumed
                    // from the reader.
                    while ((maxCount == null || result.Count < maxCount.Value) && reader.Read())
                    {
                        // T needs a parameterless constructor; each row gets its own instance.
                        T row = new T();

                        FillDTOInternal(reader, row, null, tableName, ignoreMissingColumns);

                        result.Add(row);
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Walks the public and non-public instance properties of dto. An attributed property takes
        /// a column value; an unattributed class-typed property is descended into, with its name
        /// passed on as basePropertyName.
        /// </summary>
        private void FillDTOInternal(SqlDataReader reader, object dto, string basePropertyName, string tableName, bool ignoreMissingColumns = false)
        {
            if (dto != null)
            {
                var properties = dto.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                foreach (var property in properties)
                {
                    // Only attributes declared on the property itself count, because inherit is
                    // false.
                    var customAttributes = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
                    if (customAttributes.Length > 0)
                    {
                        foreach (DbFieldAttribute dbFieldAttribute in customAttributes)
                        {
                            // An attribute applies when its TableName equals tableName and either
                            // it has no BaseProperty or the recursion arrived through a property
                            // with that name. Example: BaseProperty "Adresse" is used only inside
                            // the object held by a property named Adresse.
                            if (dbFieldAttribute.TableName == tableName
                                && (string.IsNullOrEmpty(dbFieldAttribute.BaseProperty) || basePropertyName == dbFieldAttribute.BaseProperty))
                            {
                                // The column name from the attribute is used as written when
                                // reading from the reader.
                                string propertyColumnName = dbFieldAttribute.ColumnName;

                                // Keyword fix for oracle
                                if (propertyColumnName == "CA")
                                    propertyColumnName = "CA_PFLICHT";

                                // Column existence is tested only when missing columns are to be
                                // ignored, or when the attribute needs a structure version newer
                                // than the database's. Otherwise a missing column makes the reader
                                // lookup below throw.
                                bool columnExits = true;
                                if (ignoreMissingColumns)
                                {
                                    columnExits = false;
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        // The reader name is upper-cased but the attribute name is
                                        // not, so only upper-case attribute names can pass this
                                        // test. Example: "NAME" matches, while "Name" is treated
                                        // as missing.
                                        if (reader.GetName(i).ToUpper() == propertyColumnName)
                                        {
                                            columnExits = true;
                                            break;
                                        }
                                    }
                                }
                                else if (dbFieldAttribute.RequiredStructureVersion != null && GetDatabaseStructureVersion() < dbFieldAttribute.RequiredStructureVersion)
                                {
                                    columnExits = false;
                                    for (int i = 0; i < reader.FieldCount; i++)
                                    {
                                        if (reader.GetName(i).ToUpper() == propertyColumnName)
                                        {
                                            columnExits = true;
                                            break;
                                        }
                                    }
                                }
                                // break leaves the attribute loop, so the property keeps its
                                // current value and its remaining attributes are not tried.
                                if (!columnExits)
                                    break;

                                object columnValue = null;
                                try
                                {
                                    // A missing column is rethrown as a plain Exception that names
                                    // the column and keeps the original message.
                                    columnValue = reader[propertyColumnName];
                                }
                                catch (Exception exc)
                                {
                                    throw new Exception("Error reading column '" + propertyColumnName + "', maybe it's not available in DataReader!!" + Environment.NewLine + exc.Message);
                                }

                                // A NULL column leaves the property unchanged instead of writing
                                // null.
                                if (columnValue == null || columnValue == DBNull.Value)
                                {
                                    break;
                                }

                                // Type conversion and assignment are left to
                                // DTOConverter.SetValue, which also receives the attribute.
                                DTOConverter.SetValue(dto, property, columnValue, dbFieldAttribute);

                                // The first matching attribute wins; later attributes on the same
                                // property are not tried.
                                break;
                            }
                        }
                    }
                    else if (property.PropertyType.IsClass
                             && property.PropertyType.Name != "String"
                             && property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0)
                    {
                        // An existing nested object is filled in place; a new one is created only
                        // when the property is null, writable and marked with
                        // DbFieldSubClassAttribute.
                        object propertyValue = property.GetValue(dto, null);
                        if (propertyValue == null && property.CanWrite && property.GetCustomAttributes(typeof(DbFieldSubClassAttribute), false).Length > 0)
                        {
                            propertyValue = Activator.CreateInstance(property.PropertyType);
                            property.SetValue(dto, propertyValue, null);
                        }

                        // Collections are skipped, so only single nested objects are filled.
                        if (propertyValue != null && !(propertyValue is IEnumerable))
                        {
                            // The nested call always passes ignoreMissingColumns as false,
                            // whatever the caller asked for.
                            FillDTOInternal(reader, propertyValue, property.Name, tableName, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column names in the result are upper-cased and the DataSet compares names without regard
        /// to case.
        /// </summary>
        public override DataSet FillDataSet(string sqlText)
        {
            return FillDataSet(sqlText, false);
        }

        /// <summary>
        /// Keeps column names as the server returns them and makes name lookups in the DataSet
        /// case-sensitive.
        /// </summary>
        public override DataSet FillDataSetCaseSensitive(string sqlText)
        {
            return FillDataSet(sqlText, true);
        }

        /// <summary>
        /// Fills a DataSet through the adapter, running the command with its parameters and the
        /// current transaction.
        /// </summary>
        private DataSet FillDataSet(string sqlText, bool caseSensitive)
        {
            DataSet ds = null;
            // An adapter left by CreateCommand wraps the current command, so parameters added
            // after CreateCommand are sent with this select.
            if (_adapter == null)
            {
                _adapter = new SqlDataAdapter(command);
            }
            if (_adapter != null)
            {
                ds = new DataSet();
                // CaseSensitive decides whether table and column lookups in the DataSet
                // distinguish case.
                ds.CaseSensitive = caseSensitive;

                // The text is set on the adapter's own select command, which is why
                // ExecuteInternal gets null below and leaves the text alone.
                _adapter.SelectCommand.CommandText = sqlText;
                if (_trans != null)
                    _adapter.SelectCommand.Transaction = _trans;
                // A fixed 140-second timeout replaces DefaultCommandTimeout for this select.
                _adapter.SelectCommand.CommandTimeout = 140;

                // ExecuteInternal maps SQL errors and clears the command afterwards, unless an
                // output parameter is present.
                ExecuteInternal(null, () =>
                {
                    _adapter.Fill(ds);
                });

                // Upper-casing happens only in the case-insensitive mode, so case-sensitive
                // results keep the server's names.
                if (ds != null && !caseSensitive)
                {
                    foreach (DataTable table in ds.Tables)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            column.ColumnName = column.ColumnName.ToUpperInvariant();
                        }
                    }
                }

                // Drops the command and adapter, so the next DataSet call builds new ones.
                ClearCommand();
            }
            else
            {
                DataTable table = FillTable(sqlText);
                if (table != null)
                {
                    table.TableName = "Table";
                    ds = new DataSet();
                    ds.Tables.Add(table);
                }
            }

            return ds;
        }

        /// <summary>
        /// Loads maxRecords rows starting at the zero-based startRecord into a table named "TABLE".
        /// Example: startRecord 20 and maxRecords 10 give the 21st to 30th rows; earlier rows are
        /// still read from the server and skipped.
        /// </summary>
        public override DataSet FillDataSet(string sqlText, int startRecord, int maxRecords)
        {
            DataSet ds = null;
            if (_adapter == null)
            {
                _adapter = new SqlDataAdapter(command);
            }
            if (_adapter != null)
            {
                // SetCommandText binds the current transaction as well as setting the text.
                SetCommandText(sqlText);
                command.CommandTimeout = 140;

                // The adapter's select is pointed at the current command so that its parameters
                // are used.
                _adapter.SelectCommand = command;
                ds = new DataSet();
                // The table is created in advance so Fill loads into it by the name "TABLE".
                DataTable dt = new DataTable("TABLE");
                ds.Tables.Add(dt);
                ExecuteInternal(null, () =>
                {
                    // ExecuteInternal clears command and adapter afterwards, unless an output
                    // parameter is present.
                    _adapter.Fill(ds, startRecord, maxRecords, "TABLE");
                });
                if (ds != null)
                {
                    // Column names are always upper-cased here, without a case-sensitive variant.
                    foreach (DataTable table in ds.Tables)
                    {
                        foreach (DataColumn column in table.Columns)
                        {
                            column.ColumnName = column.ColumnName.ToUpperInvariant();
                        }
                    }
                }
            }
            else
            {
                throw new Exception("Error at FillDataSet: No DataAdapter created!");
            }
            return ds;
        }

        /// <summary>
        /// Returns the first column of every row as text, or null when no reader comes back.
        /// </summary>
        public override List<String> FillListString(string sqlText)
        {
            List<String> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<string>();

                    while (reader.Read())
                    {
                        String value = null;
                        // ToString turns DBNull into an empty string, so NULL rows appear as ""
                        // rather than being skipped.
                        value = reader.GetValue(0).ToString();
                        result.Add(value);
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first column of every row parsed as a Guid.
        /// </summary>
        public override List<Guid> FillListGuid(string sqlText)
        {
            List<Guid> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<Guid>();

                    while (reader.Read())
                    {
                        // The value goes through its text form, so a NULL first column gives ""
                        // and the Guid constructor throws FormatException.
                        result.Add(new Guid(reader.GetValue(0).ToString()));
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one entry per row, whatever Converter.ParseDecimalN gives for the first column,
        /// so the list length equals the row count.
        /// </summary>
        public override List<decimal?> FillListDecimal(string sqlText)
        {
            List<decimal?> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<decimal?>();

                    while (reader.Read())
                    {
                        decimal? value = null;
                        // The conversion is left to Converter.ParseDecimalN.
                        value = Converter.ParseDecimalN(reader.GetValue(0));
                        result.Add(value);
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns the first column of each row as long, skipping rows for which
        /// Converter.ParseLongN gives no value, so the list can be shorter than the row count.
        /// </summary>
        public override List<long> FillListLong(string sqlText)
        {
            List<long> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<long>();

                    while (reader.Read())
                    {
                        long? value = null;
                        value = Converter.ParseLongN(reader.GetValue(0));
                        // Rows without a value are skipped rather than added as a placeholder.
                        if (value.HasValue)
                        {
                            result.Add(value.Value);
                        }
                    }

                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Returns one entry per row from Converter.ParseDateTimeN.
        /// </summary>
        public override List<DateTime?> FillListDateTime(string sqlText)
        {
            List<DateTime?> result = null;

            using (SqlDataReader reader = (SqlDataReader)ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    result = new List<DateTime?>();

                    while (reader.Read())
                    {
                        DateTime? value = null;
                        value = Converter.ParseDateTimeN(reader.GetValue(0));
                        result.Add(value);
                    }

                    reader.Close();
                }
            }
            // Clears again after ExecuteInternal has cleared, so no command is left afterwards in
            // any case.
            ClearCommand();
            return result;
        }

        /// <summary>
        /// Diese Methode ist veraltete! Bitte nicht mehr verwenden!!
        /// </summary>
        /// <param name="sqlText"></param>
        /// <returns></returns>
        [Obsolete("Diese Methode ist veraltete! Bitte nicht mehr verwenden!!")]
        public override XmlDocument ExecuteRD(string sqlText)
        {
            SqlDataReader reader = null;

            ExecuteInternal(sqlText, () =>
            {
                reader = command.ExecuteReader();
            });

            // Builds <Result> with one <Row Number="n"> per row, and one <Col1>, <Col2> and so on
            // per column, holding the text of each value. Example: two rows of three columns give
            // Row 1 and Row 2, each with Col1 to Col3.
            XmlDocument xmlTable = new XmlDocument();

            XmlNode resultnode = xmlTable.CreateNode(XmlNodeType.Element, "Result", "");
            xmlTable.AppendChild(resultnode);

            int Row = 1;
            // The reader is read directly; it is closed after the loop without a using block.
            while (reader.Read())
            {
                XmlNode rownode = xmlTable.CreateNode(XmlNodeType.Element, "Row", "");
                XmlNode rownumbernode = xmlTable.CreateNode(XmlNodeType.Attribute, "Number", "");
                rownumbernode.Value = Row.ToString();
                rownode.Attributes.SetNamedItem(rownumbernode);
                resultnode.AppendChild(rownode);
                // Element names count from 1 while reader ordinals count from 0, hence j - 1
                // below.
                for (int j = (1); j <= (reader.FieldCount); j++)
                {
                    XmlNode colnode = xmlTable.CreateNode(XmlNodeType.Element, ("Col" + j.ToString()), "");
                    colnode.InnerText = reader.GetValue((j - 1)).ToString();
                    rownode.AppendChild(colnode);
                }
                Row = (Row + 1);
            }

            reader.Close();
            ClearCommand();
            return xmlTable;
        }

        /// <summary>
        /// Returns the first column of the first row as bytes, or null when there is no row.
        /// </summary>
        public override byte[] GetLobColumn(string sqlText)
        {
            byte[] buffer = null;
            ExecuteInternal(sqlText, () =>
            {
                SqlDataReader dr = null; ;
                // SequentialAccess streams the column instead of loading the whole row first.
                using (dr = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    if (dr.Read())
                    {
                        SqlBytes sqlb = dr.GetSqlBytes(0);
                        // Buffer returns the array held by the SqlBytes value read from the
                        // column.
                        buffer = sqlb.Buffer;
                    }
                    dr.Close();
                }
            });
            return buffer;
        }

        /// <summary>
        /// Bitte diese Methode nicht mehr verwenden!
        /// </summary>
        /// <param name="sqlText">SQL Befehl für das LOB</param>
        /// <param name="length">Anzahl der zu lesenden Bytes</param>
        /// <returns></returns>
        [Obsolete("Bitte diese Methode nicht mehr verwenden!")]
        public override byte[] GetLobColumn(string sqlText, int length)
        {
            // Returns exactly length bytes from the first column of the first row.
            byte[] buffer = null;
            ExecuteInternal(sqlText, () =>
            {
                SqlDataReader dr = null; ;
                using (dr = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    // The array always has length bytes; when the stored value is shorter,
                    // GetBytes copies fewer bytes and the tail stays zero.
                    buffer = new byte[length];
                    dr.Read();
                    // Copies from offset 0 of the column into offset 0 of the array.
                    dr.GetBytes(0, 0, buffer, 0, length);
                    dr.Close();
                }
            });
            return buffer;
        }

        public override bool SetLobColumn(string sqlText, byte[] buffer)
        {
            ExecuteInternal(sqlText, () =>
            {
                // The parameter is added after SetCommandText, and AddWithValue infers a binary
                // type from the byte array; parameters added earlier stay on the command.
                command.Parameters.AddWithValue("@buffer", buffer);
                command.ExecuteNonQuery();
            });
            // The affected-row count is not checked, so an update that touches no row still gives
            // true.
            return true;
        }

        #endregion

        #region DDL __ISU_ functions

        /// <summary>
        /// Looks in sys.tables by name only, so a table in any schema counts. An empty or null name
        /// throws ArgumentException.
        /// </summary>
        public override bool ExistsTable(string tableName)
        {
            bool Value = false;

            if (string.IsNullOrEmpty(tableName))
                throw new System.ArgumentException("Table name cannot be null or empty", "tableName");

            // Whether the comparison ignores case depends on the database collation.
            string sqlText = "select name from sys.tables "
                            + "where name=@table_name";

            CreateCommand();

            AddParameter("table_name", GarletixDBType.Varchar, tableName);

            object val = ExecuteSC(sqlText);
            if (val != null && val != DBNull.Value)
            {
                Value = true;
            }

            return Value;
        }

        /// <summary>
        /// True when an index of that name exists on the object named tableName.
        /// </summary>
        public override bool ExistsIndex(string tableName, string indexName)
        {
            bool Value = false;

            if (string.IsNullOrEmpty(tableName))
                throw new System.ArgumentException("Table name cannot be null or empty", "tableName");

            if (string.IsNullOrEmpty(indexName))
                throw new System.ArgumentException("Index name cannot be null or empty", "indexName");

            // The subquery finds the object by name alone. When several objects in different
            // schemas share that name, it yields more than one row and the server raises an error.
            string sqlText = "select name from sys.indexes "
                            + "where name=@index_name "
                            + "and object_id = (select object_id from sys.objects where name=@table_name)";

            CreateCommand();

            AddParameter("index_name", GarletixDBType.Varchar, indexName);
            AddParameter("table_name", GarletixDBType.Varchar, tableName);

            object val = ExecuteSC(sqlText);
            if (val != null && val != DBNull.Value)
            {
                Value = true;
            }

            return Value;
        }

        /// <summary>
        /// Decides by running a query against tableName: true when the query runs, false when it
        /// throws for any reason. Example: an unknown name makes the server fail, so the result is
        /// false.
        /// </summary>
        public override bool ExistsSynonym(string tableName, string synonymName)
        {
            bool existsSynonym = false;

            if (string.IsNullOrEmpty(tableName))
                throw new System.ArgumentException("Table name cannot be null or empty", "tableName");

            if (string.IsNullOrEmpty(synonymName))
                throw new System.ArgumentException("Synonym name cannot be null or empty", "synonymName");

            try
            {
                // "WHERE 1 = 2" returns no rows, so the query only tests whether the name can be
                // resolved.
                string sqlText = string.Format("SELECT '' FROM {0} WHERE 1 = 2", tableName);

                CreateCommand();

                Exists(sqlText);
                // Exists returns false here because no row comes back; only the absence of an
                // exception sets the result.
                existsSynonym = true;
            }
            catch
            {
                // Every exception, connection failures included, is treated as "does not exist".
                existsSynonym = false;
            }

            return existsSynonym;
        }

        #endregion

        #region Command

        /// <summary>
        /// Replaces the current command with a new one, so all earlier parameters are dropped and
        /// the current transaction and DefaultCommandTimeout are applied.
        /// </summary>
        public override void CreateCommand()
        {
            _command = _conn.CreateCommand();
            _command.CommandTimeout = DefaultCommandTimeout;
            if (_trans != null)
                _command.Transaction = _trans;
            // A new adapter wraps the new command, so a DataSet fill sees the parameters that are
            // added next.
            _adapter = new SqlDataAdapter(command);
        }

        /// <summary>
        /// Lets callers run a stored procedure: the procedure name then goes in as sqlText.
        /// </summary>
        public override void CreateCommand(CommandType commandType)
        {
            CreateCommand();
            _command.CommandType = commandType;
        }

        /// <summary>
        /// Sets the text without binding the transaction, unlike SetCommandText; the binding from
        /// command creation still applies.
        /// </summary>
        public override void CommandText(string sqlText)
        {
            command.CommandText = sqlText;
        }

        /// <summary>
        /// When the command has been cleared, the property builds a new idle command, and
        /// cancelling it has no effect on the earlier statement.
        /// </summary>
        public override void CancelCommand()
        {
            command.Cancel();
        }

        /// <summary>
        /// The next command access then builds a fresh command, and adapter-based calls need a new
        /// adapter.
        /// </summary>
        public override void ClearCommand()
        {
            _command = null;
            _adapter = null;
        }

        /// <summary>
        /// AddWithValue infers the SQL type from the value at run time; a .NET string, for example,
        /// becomes nvarchar.
        /// </summary>
        [Obsolete("AddParameter benötigt aus Performancegründen den Datentyp. Bitte die Überladung mit Datentyp verwenden!")]
        public override void AddParameter(string parameterName, object value)
        {
            command.Parameters.AddWithValue(parameterName, value);
        }

        /// <summary>
        /// Adds an input parameter typed through _ColumnTypeDbTypeConverter. Callers pass
        /// DBNull.Value for SQL NULL, as GetDefaultValue does.
        /// </summary>
        public override void AddParameter(string parameterName, GarletixDBType dbType, object value)
        {
            // Undefined falls back to type inference from the value.
            if (dbType == GarletixDBType.Undefined)
            {
                command.Parameters.AddWithValue(parameterName, value);
            }
            else
            {
                // Example: Varchar gives SqlDbType.VarChar and Bool gives SmallInt.
                SqlDbType propertyType = _ColumnTypeDbTypeConverter[dbType];

                // No size is set, so SqlClient derives it from the value.
                command.Parameters.Add(parameterName, propertyType).Value = value;
            }
        }

        /// <summary>
        /// An output parameter keeps ExecuteInternal from clearing the command, so its value can be
        /// read through Command.Parameters after execution. The caller clears the command
        /// afterwards.
        /// </summary>
        public override void AddOutParameter(string parameterName, GarletixDBType dbType)
        {
            if (dbType == GarletixDBType.Undefined)
            {
                throw new NotSupportedException("Parameter 'GarletixDBType.Undefined' is not supported!");
            }

            SqlDbType propertyType = _ColumnTypeDbTypeConverter[dbType];

            // The parameter has no value; only the direction is set.
            command.Parameters.Add(parameterName, propertyType).Direction = ParameterDirection.Output;
        }

        /// <summary>
        /// Adds an image-typed parameter; a null array is sent as DBNull.Value.
        /// </summary>
        public override void AddBlobParameter(string parameterName, byte[] value)
        {
            if (value != null)
            {
                command.Parameters.Add(parameterName, SqlDbType.Image).Value = value;
            }
            else
            {
                command.Parameters.Add(parameterName, SqlDbType.Image).Value = DBNull.Value;
            }
        }

        /// <summary>
        /// Starts a new command and adapter from select text written with ':' parameter markers.
        /// </summary>
        public override void CreateAdapter(string sqlSelect)
        {
            // Every colon becomes '@', including colons inside literals. Example: "where id=:ID"
            // becomes "where id=@ID".
            sqlSelect = sqlSelect.Replace(":", "@");
            // The new command gets neither the transaction nor DefaultCommandTimeout, so it keeps
            // SqlCommand's default timeout of 30 seconds.
            command = new SqlCommand(sqlSelect, _conn);
            _adapter = new SqlDataAdapter(command);
        }

        public override void AddSelectParameter(string parameterName, string parameterType, object value)
        {
            // The type comes from ConvertStringToType, which falls back to VarChar for unknown
            // names.
            _adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType)).Value = value;
        }

        public override void AddSelectParameter(string parameterName, string parameterType, int size, string column)
        {
            _adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        /// <summary>
        /// The source column binds the parameter to a DataTable column during adapter updates.
        /// InsertCommand must have been set by SetInsertStatement first.
        /// </summary>
        public override void AddInsertParameter(string parameterName, string parameterType, int size, string column)
        {
            _adapter.InsertCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void AddUpdateParameter(string parameterName, string parameterType, int size, string column)
        {
            _adapter.UpdateCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void AddDeleteParameter(string parameterName, string parameterType, int size, string column)
        {
            _adapter.DeleteCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        #endregion

        #region DataAdapter

        /// <summary>
        /// Installs a select command built from text with ':' markers, bound to the current
        /// transaction. _adapter must already exist.
        /// </summary>
        public override void SetSelectStatement(string sqlText)
        {
            sqlText = sqlText.Replace(":", "@");
            SqlCommand select = new SqlCommand(sqlText, _conn);
            if (_trans != null)
                select.Transaction = _trans;
            // The adapter keeps this command separate from _command, so parameters for it go
            // through AddSelectParameter.
            _adapter.SelectCommand = select;
        }

        public override void SetInsertStatement(string sqlText)
        {
            sqlText = sqlText.Replace(":", "@");
            SqlCommand insert = new SqlCommand(sqlText, _conn);
            if (_trans != null)
                insert.Transaction = _trans;
            _adapter.InsertCommand = insert;
        }

        public override void SetUpdateStatement(string sqlText)
        {
            sqlText = sqlText.Replace(":", "@");
            SqlCommand update = new SqlCommand(sqlText, _conn);
            if (_trans != null)
                update.Transaction = _trans;
            _adapter.UpdateCommand = update;
        }

        public override void SetDeleteStatement(string sqlText)
        {
            sqlText = sqlText.Replace(":", "@");
            SqlCommand delete = new SqlCommand(sqlText, _conn);
            if (_trans != null)
                delete.Transaction = _trans;
            _adapter.DeleteCommand = delete;
        }

        /// <summary>
        /// Writes changes in ds back through the adapter's insert, update and delete commands, then
        /// marks every row as Unchanged.
        /// </summary>
        public override DataSet UpdateDataAdapter(DataSet ds)
        {
            ExecuteInternal(null, () =>
            {
                // Update picks a command per row by its RowState, so a state without a matching
                // command makes it throw.
                _adapter.Update(ds);
                ds.AcceptChanges();
            });
            return ds;
        }

        /// <summary>
        /// Lists the adapter's insert, update and delete texts on separate lines; the select text
        /// is not included.
        /// </summary>
        public override string GetAdapterCommandsForDebug()
        {
            string result = "";

            if (_adapter != null)
            {
                if (_adapter.InsertCommand != null)
                {
                    result += "InsertCommand: " + _adapter.InsertCommand.CommandText + Environment.NewLine;
                }
                if (_adapter.UpdateCommand != null)
                {
                    result += "UpdateCommand: " + _adapter.UpdateCommand.CommandText + Environment.NewLine;
                }
                if (_adapter.DeleteCommand != null)
                {
                    result += "DeleteCommand: " + _adapter.DeleteCommand.CommandText + Environment.NewLine;
                }
            }

            return result;
        }

        #endregion

        #region Additional

        public override string ParseSQLSpecifics(string sqlText)
        {
            //NVL
            while (true)
            {
                // The search ignores case, but Replace is case-sensitive, so each pass replaces
                // every occurrence of the casing found. Example: "NVL(a,0)" becomes "ISNULL(a,0)".
                int p = sqlText.IndexOf("nvl(", StringComparison.CurrentCultureIgnoreCase);
                if (p < 0)
                    break;

                // The four characters found, such as "Nvl(", are what gets replaced.
                string nvl = sqlText.Substring(p, 4);
                sqlText = sqlText.Replace(nvl, "ISNULL(");
            }

            //TO_DATE
            int start = 0;
            while (true)
            {
                // The segment runs from "to_date" to the first ')'. When a quoted literal sits
                // inside it, the whole call is replaced by that literal. Example:
                // "to_date('X','FMT')" becomes "'X'".
                int startp = sqlText.IndexOf("to_date", start, StringComparison.CurrentCultureIgnoreCase);
                if (startp < 0)
                    break;

                // Only the first closing parenthesis is used, so the segment ends at it even when
                // the arguments contain nested calls.
                int endp = sqlText.Substring(startp).IndexOf(")");

                string tData = sqlText.Substring(startp, endp + 1);
                // With a comma only the first argument is searched for quotes; without one the
                // whole segment is searched.
                int kommaFormat = tData.IndexOf(",");
                if (kommaFormat >= 0)
                {
                    string sData = tData.Substring(0, kommaFormat);
                    int startd = sData.IndexOf("'");
                    int endd = sData.IndexOf("'", startd + 1);
                    // A quote can never start the segment, which begins with "to_date", so startd
                    // > 0 just means a quote was found.
                    if (startd > 0 && endd > startd)
                    {
                        string date_ = sData.Substring(startd, endd - startd + 1);
                        sqlText = sqlText.Replace(tData, date_);
                    }
                }
                else
                {
                    string sData = tData;
                    int startd = sData.IndexOf("'");
                    int endd = sData.IndexOf("'", startd + 1);
                    if (startd > 0 && endd > startd)
                    {
                        string date_ = sData.Substring(startd, endd - startd + 1);
                        sqlText = sqlText.Replace(tData, date_);
                    }
                }


                // The search moves past this occurrence, so calls without a literal stay as they
                // are and are not found again.
                start = startp + "to_date".Length;
            }

            //SYSDATE
            start = 0;
            while (true)
            {
                // Searches from start so that skipped occurrences are not found again.
                int p = sqlText.IndexOf("sysdate", start, StringComparison.CurrentCultureIgnoreCase);
                if (p < 0)
                    break;

                // An occurrence right after '_' is left alone. Example: "last_sysdate" stays;
                // "where d < sysdate" becomes "where d < getdate()".
                if (p > 0 && sqlText[p - 1] == '_')
                {
                    start = p + "sysdate".Length;
                }
                else
                {
                    // Other text containing "sysdate" is replaced as well, since only the
                    // preceding character is checked.
                    sqlText = sqlText.Remove(p, "sysdate".Length);
                    sqlText = sqlText.Insert(p, "getdate()");
                }
            }

            while (true)
            {
                // Each pass searches from the start; the replacement no longer contains "to_char",
                // so the loop ends when none remains.
                int startp = sqlText.IndexOf("to_char", StringComparison.CurrentCultureIgnoreCase);
                if (startp < 0)
                    break;

                int endp = sqlText.Substring(startp).IndexOf(")");

                string data = sqlText.Substring(startp, endp + 1);
                int p = data.IndexOf("(");
                int p2 = data.IndexOf(")");
                // Example: "to_char(nr)" becomes "cast(convert(bigint,nr) as varchar)".
                string repl = "cast(convert(bigint," + data.Substring(p + 1, p2 - p - 1) + ") as varchar)";

                sqlText = sqlText.Replace(data, repl);
            }

            while (true)
            {
                // Same pattern as to_char: the segment ends at the first ')'.
                int startp = sqlText.IndexOf("to_number", StringComparison.CurrentCultureIgnoreCase);
                if (startp < 0)
                    break;

                int endp = sqlText.Substring(startp).IndexOf(")");

                string data = sqlText.Substring(startp, endp + 1);
                int p = data.IndexOf("(");
                int p2 = data.IndexOf(")");
                // Example: "to_number(s)" becomes "convert(decimal(25,5),s)".
                string repl = "convert(decimal(25,5)," + data.Substring(p + 1, p2 - p - 1) + ")";

                sqlText = sqlText.Replace(data, repl);
            }

            while (true)
            {
                // Matches "substr(" only, so "substring(" is not hit. Example: "SUBSTR(a,1,2)"
                // becomes "SUBSTRING(a,1,2)".
                int p = sqlText.IndexOf("substr(", StringComparison.CurrentCultureIgnoreCase);
                if (p < 0)
                    break;

                string s = sqlText.Substring(p, 7);
                sqlText = sqlText.Replace(s, "SUBSTRING(");
            }

            //Replace Parameter from ":NAME" to "@NAME"
            if (_adapter != null && _adapter.SelectCommand != null && _adapter.SelectCommand.Parameters.Count > 0)
            {
                // Parameters on the adapter's select command take precedence. Reading command in
                // the next test builds a new command when none exists, so that test never sees
                // null.
                sqlText = ReplaceParameter(_adapter.SelectCommand, sqlText);
            }
            else if (command != null && command.Parameters.Count > 0)
            {
                sqlText = ReplaceParameter(command, sqlText);
            }

            return sqlText;
        }

        public override string ParseParameter(string sqlText)
        {
            //Replace Parameter from ":NAME" to "@NAME"
            if (_adapter != null && _adapter.SelectCommand != null && _adapter.SelectCommand.Parameters.Count > 0)
            {
                sqlText = ReplaceParameter(_adapter.SelectCommand, sqlText);
            }
            else if (command != null && command.Parameters.Count > 0)
            {
                sqlText = ReplaceParameter(command, sqlText);
            }

            return sqlText;
        }

        public override ConstraintError GetConstraintError(string constraint_name)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Keeps the table's MS_Description extended property on dbo in line with text: it adds one
        /// when none exists, updates it when text is given and drops it when text is empty.
        /// </summary>
        public override void AddOrUpdateTableComment(string tablename, string text)
        {
            try
            {
                // An empty current comment counts as no comment, so the add path is chosen.
                if (string.IsNullOrEmpty(SelectTableComment(tablename)))
                {
                    //insert comment
                    if (!string.IsNullOrEmpty(text))
                    {
                        // These commands are built on _conn without _trans, and SqlClient refuses
                        // them while a local transaction is pending, so call this only outside a
                        // transaction.
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_addextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        cmd.Parameters.AddWithValue("value", text);
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        //do nothing
                    }
                }
                else
                {
                    //update/delete
                    if (!string.IsNullOrEmpty(text))
                    {
                        // Updates the existing value in place.
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_updateextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        cmd.Parameters.AddWithValue("value", text);
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Empty text removes the property instead of storing an empty string.
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_dropextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Error at AddOrUpdateTableComment(): " + exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns the dbo table's MS_Description as text, or an empty string when it has none.
        /// </summary>
        public override string SelectTableComment(string tablename)
        {
            string result = "";

            try
            {
                SqlCommand cmd = _conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                // NULL level2 arguments ask for a property on the table itself, not on its
                // columns.
                cmd.CommandText = "SELECT value FROM fn_listextendedproperty ( "
                                + "@name,"
                                + "@level0type, @level0name,"
                                + "@level1type, @level1name,"
                                + "@level2type, @level2name)";
                cmd.Parameters.AddWithValue("name", "MS_Description");
                cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                cmd.Parameters.AddWithValue("level0name", "dbo");
                cmd.Parameters.AddWithValue("level1type", "TABLE");
                cmd.Parameters.AddWithValue("level1name", tablename);
                // NULL is sent as DBNull.Value, because a parameter value of null counts as not
                // supplied.
                cmd.Parameters.AddWithValue("level2type", DBNull.Value);
                cmd.Parameters.AddWithValue("level2name", DBNull.Value);

                object val = cmd.ExecuteScalar();
                if (val != null && val != DBNull.Value)
                {
                    result = val.ToString();
                }
                else
                {
                    // The early return gives the same empty string that the default result would
                    // give.
                    return string.Empty;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Error at SelectTableComment(): " + exc.Message, exc);
            }

            return result;
        }

        /// <summary>
        /// Lists MS_Description properties for dbo with level 1 and level 2 left NULL, as a table
        /// with COLUMN_NAME and COMMENTS columns ordered by object name.
        /// </summary>
        public override DataTable SelectTableComments()
        {
            DataTable result = null;

            try
            {
                SqlCommand cmd = _conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT objname as column_name, value as comments FROM fn_listextendedproperty ( "
                                + "@name,"
                                + "@level0type, @level0name,"
                                + "@level1type, @level1name,"
                                + "@level2type, @level2name) order by objname";
                cmd.Parameters.AddWithValue("name", "MS_Description");
                cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                cmd.Parameters.AddWithValue("level0name", "dbo");
                // Level 1 is NULL here, unlike SelectTableComment, which names TABLE.
                cmd.Parameters.AddWithValue("level1type", DBNull.Value);
                cmd.Parameters.AddWithValue("level1name", DBNull.Value);
                cmd.Parameters.AddWithValue("level2type", DBNull.Value);
                cmd.Parameters.AddWithValue("level2name", DBNull.Value);

                DataTable dt = null;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader != null)
                    {
                        dt = new DataTable();
                        dt.Load(reader);
                        reader.Close();

                        foreach (DataColumn col in dt.Columns)
                        {
                            col.ColumnName = col.ColumnName.ToUpperInvariant();
                            col.ReadOnly = false;
                        }
                    }
                }

                result = dt;
            }
            catch (Exception exc)
            {
                throw new Exception("Error at SelectTableComments(): " + exc.Message, exc);
            }

            return result;
        }

        /// <summary>
        /// Keeps a column's MS_Description in line with text by the same add, update or drop rules
        /// as AddOrUpdateTableComment.
        /// </summary>
        public override void AddOrUpdateColumnComment(string tablename, string columnname, string text)
        {
            try
            {
                if (string.IsNullOrEmpty(SelectColumnComment(tablename, columnname)))
                {
                    //insert comment
                    if (!string.IsNullOrEmpty(text))
                    {
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_addextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        // The value is typed as Variant to match the procedure's sql_variant value
                        // parameter.
                        cmd.Parameters.Add("value", SqlDbType.Variant).Value = text;
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.Parameters.AddWithValue("level2type", "COLUMN");
                        cmd.Parameters.AddWithValue("level2name", columnname);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        //do nothing
                    }
                }
                else
                {
                    //update/delete
                    if (!string.IsNullOrEmpty(text))
                    {
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_updateextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        cmd.Parameters.Add("value", SqlDbType.Variant).Value = text;
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.Parameters.AddWithValue("level2type", "COLUMN");
                        cmd.Parameters.AddWithValue("level2name", columnname);
                        cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        SqlCommand cmd = _conn.CreateCommand();
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_dropextendedproperty";
                        cmd.Parameters.AddWithValue("name", "MS_Description");
                        cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                        cmd.Parameters.AddWithValue("level0name", "dbo");
                        cmd.Parameters.AddWithValue("level1type", "TABLE");
                        cmd.Parameters.AddWithValue("level1name", tablename);
                        cmd.Parameters.AddWithValue("level2type", "COLUMN");
                        cmd.Parameters.AddWithValue("level2name", columnname);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Error at AddOrUpdateColumnComment(): " + exc.Message, exc);
            }
        }

        /// <summary>
        /// Returns one column's MS_Description, or an empty string when it has none.
        /// </summary>
        public override string SelectColumnComment(string tablename, string columnname)
        {
            string result = "";

            try
            {
                SqlCommand cmd = _conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT value FROM fn_listextendedproperty ( "
                                + "@name,"
                                + "@level0type, @level0name,"
                                + "@level1type, @level1name,"
                                + "@level2type, @level2name)";
                cmd.Parameters.AddWithValue("name", "MS_Description");
                cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                cmd.Parameters.AddWithValue("level0name", "dbo");
                cmd.Parameters.AddWithValue("level1type", "TABLE");
                cmd.Parameters.AddWithValue("level1name", tablename);
                cmd.Parameters.AddWithValue("level2type", "COLUMN");
                cmd.Parameters.AddWithValue("level2name", columnname);

                object val = cmd.ExecuteScalar();
                if (val != null && val != DBNull.Value)
                {
                    result = val.ToString();
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception exc)
            {
                throw new Exception("Error at SelectColumnComment(): " + exc.Message, exc);
            }

            return result;
        }

        /// <summary>
        /// Lists MS_Description for all columns of the table, with upper-case COLUMN_NAME and
        /// COMMENTS columns.
        /// </summary>
        public override DataTable SelectColumnComments(string tablename)
        {
            DataTable result = null;

            try
            {
                SqlCommand cmd = _conn.CreateCommand();
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "SELECT objname as column_name, value as comments FROM fn_listextendedproperty ( "
                                + "@name,"
                                + "@level0type, @level0name,"
                                + "@level1type, @level1name,"
                                + "@level2type, @level2name) order by objname";
                cmd.Parameters.AddWithValue("name", "MS_Description");
                cmd.Parameters.AddWithValue("level0type", "SCHEMA");
                cmd.Parameters.AddWithValue("level0name", "dbo");
                cmd.Parameters.AddWithValue("level1type", "TABLE");
                cmd.Parameters.AddWithValue("level1name", tablename);
                cmd.Parameters.AddWithValue("level2type", "COLUMN");
                // A NULL level-2 name makes fn_listextendedproperty return every column of the
                // table.
                cmd.Parameters.AddWithValue("level2name", DBNull.Value);

                DataTable dt = null;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    if (reader != null)
                    {
                        dt = new DataTable();
                        dt.Load(reader);
                        reader.Close();

                        foreach (DataColumn col in dt.Columns)
                        {
                            col.ColumnName = col.ColumnName.ToUpperInvariant();
                            col.ReadOnly = false;
                        }
                    }
                }

                result = dt;
            }
            catch (Exception exc)
            {
                throw new Exception("Error at SelectColumnComments(): " + exc.Message, exc);
            }

            return result;
        }

        #region TSysColumn

        /// <summary>
        /// Reads one row from syscolumns2 and returns it as a SysColumn, or null when no row
        /// matches.
        /// </summary>
        public override SysColumn GetSysColumn(string tablename, string columnname)
        {
            SysColumn result = null;

            // syscolumns2 is queried for tbname, name, coltype, length and nulls.
            string sqlText = "select tbname,name,coltype,length,nulls from syscolumns2 where tbname=@tbname and name=@name";

            CreateCommand();

            AddParameter("tbname", GarletixDBType.Varchar, tablename);
            AddParameter("name", GarletixDBType.Varchar, columnname);

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    if (reader.Read())
                    {
                        // ConvertColumnType throws for type names it does not list, which ends the
                        // whole call.
                        string columnType = reader["coltype"].ToString();
                        result = new SysColumn()
                        {
                            TableName = tablename,
                            ColumnName = columnname,
                            Length = Converter.ParseInt(reader["length"]),
                            ColumnType = ConvertColumnType(columnType),
                            AllowNulls = reader["nulls"] != DBNull.Value && reader["nulls"].ToString() == "Y",
                            DataType = columnType
                        };

                        // Length is set to int.MaxValue for TEXT, and for VARCHAR with length -1.
                        // Example: VARCHAR with -1 gives 2147483647; VARCHAR 40 stays 40.
                        if (columnType == "TEXT")
                        {
                            result.Length = int.MaxValue;
                        }
                        else if (columnType == "VARCHAR" && result.Length == -1)
                        {
                            result.Length = int.MaxValue;
                        }
                    }
                    reader.Close();
                }
            }

            return result;
        }

        /// <summary>
        /// Reads syscolumns2 rows for several tables at once. A null or empty array, or any blank
        /// name, throws ArgumentNullException.
        /// </summary>
        public override SysColumnCollection GetSysColumns(string[] tables)
        {
            if (tables == null || tables.Length == 0)
                throw new ArgumentNullException("tables");

            SysColumnCollection result = new SysColumnCollection();

            string sqlText = "select tbname,name,coltype,length,nulls from syscolumns2 where tbname in (";

            CreateCommand();

            // Numbers one parameter per table. Example: {"A","B"} gives "in (@tbname1,@tbname2)"
            // with a parameter for each.
            int i = 0;
            foreach (string table in tables)
            {
                if (string.IsNullOrWhiteSpace(table))
                    throw new ArgumentNullException("tables.tablename");

                i++;
                string paramName = "tbname" + i.ToString();
                if (i > 1)
                    sqlText += ",";
                sqlText += "@" + paramName;
                // A blank name later in the array throws after earlier parameters have already
                // been added; the next CreateCommand discards them.
                AddParameter(paramName, GarletixDBType.Varchar, table);
            }
            sqlText += ")";


            // Each row is mapped exactly as in GetSysColumn, including the int.MaxValue lengths.
            using (IDataReader reader = ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    while (reader.Read())
                    {
                        string columnType = reader["coltype"].ToString();
                        SysColumn sysColumn = new SysColumn()
                        {
                            TableName = reader["tbname"].ToString(),
                            ColumnName = reader["name"].ToString(),
                            Length = Converter.ParseInt(reader["length"]),
                            ColumnType = ConvertColumnType(columnType),
                            AllowNulls = reader["nulls"] != DBNull.Value && reader["nulls"].ToString() == "Y",
                            DataType = columnType
                        };

                        if (columnType == "TEXT")
                        {
                            sysColumn.Length = int.MaxValue;
                        }
                        else if (columnType == "VARCHAR" && sysColumn.Length == -1)
                        {
                            sysColumn.Length = int.MaxValue;
                        }

                        result.Add(sysColumn);
                    }
                    reader.Close();
                }
            }
            return result;
        }

        #endregion

        #region DatabaseVersion

        /// <summary>
        /// Reads tcversion from progversion on a second connection and returns it as a Version, or
        /// null when the query fails or finds no usable text.
        /// </summary>
        public override Version GetDatabaseStructureVersion()
        {
            // A cached value skips the query.
            Version result = _currentDatabaseStructureVersion;

            if (result == null)
            {
                // A separate connection keeps this read clear of _command and of any transaction
                // open on _conn.
                SqlConnection connection = new SqlConnection(_connString);

                try
                {
                    connection.Open();

                    SqlCommand command = connection.CreateCommand();
                    // Only the first row is read.
                    command.CommandText = "select tcversion from progversion";

                    using (SqlDataReader reader = command.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            string text = reader[0].ToString();

                            if (!string.IsNullOrWhiteSpace(text))
                            {
                                // Version needs two to four dot-separated numbers. Example:
                                // "2.5.1" gives 2.5.1; text it cannot parse throws, and the catch
                                // below turns that into null.
                                result = new Version(text);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    //ignore
                }
                finally
                {
                    if (connection != null)
                    {
                        connection.Close();
                        connection.Dispose();
                    }
                }
            }

            // The result is not stored in the cache, so each call with an empty cache queries
            // again; FillDTOInternal calls this once for each attribute with a
            // RequiredStructureVersion.
            return result;
        }

        /// <summary>
        /// Always false.
        /// </summary>
        public override bool GetUnicode()
        {
            return false;
        }

        /// <summary>
        /// Maps syscolumns2 type names onto GarletixDBType. INT maps to SmallInt. Any name not listed
        /// throws.
        /// </summary>
        private GarletixDBType ConvertColumnType(string colType)
        {
            // Undefined is never returned, because every unlisted name throws.
            GarletixDBType garletixColumnType = GarletixDBType.Undefined;
            switch (colType)
            {
                //Date Types
                case "DATE":
                case "DATETIME":
                    garletixColumnType = GarletixDBType.Date;
                    break;
                //Float and Decimal
                case "FLOAT":
                case "DECIMAL":
                    garletixColumnType = GarletixDBType.Number;
                    break;
                //SmallInt and Int
                case "INT":
                case "SMALLINT":
                    garletixColumnType = GarletixDBType.SmallInt;
                    break;
                //VARCHAR
                case "CHAR":
                case "VARCHAR":
                    garletixColumnType = GarletixDBType.Varchar;
                    break;
                //Text
                case "TEXT":
                    garletixColumnType = GarletixDBType.Long;
                    break;
                //Guid
                case "UNIQUEIDENTIFIER":
                    garletixColumnType = GarletixDBType.Guid;
                    break;
                //Image
                case "IMAGE":
                    garletixColumnType = GarletixDBType.Blob;
                    break;
                //BigInt
                case "BIGINT":
                    garletixColumnType = GarletixDBType.Bigint;
                    break;
                // The exception message carries the unknown type name.
                default:
                    throw new Exception("SysColumn has a not supported COLTYPE ( " + colType + " )");
            }

            return garletixColumnType;
        }
        #endregion


        #region TableData

        /// <summary>
        /// Lists tables in the dbo schema, optionally with their columns. Returns null rather than
        /// an empty list when there are none.
        /// </summary>
        public override IEnumerable<TableData> GetTableData(bool includeColumnData)
        {
            IEnumerable<TableData> result = null;

            // The schema name is compared upper-cased on both sides, so the match ignores case.
            string sqlText = @"SELECT t.name AS table_name, OBJECT_SCHEMA_NAME(t.object_id) AS owner FROM sys.tables t WHERE UPPER(OBJECT_SCHEMA_NAME(t.object_id)) = UPPER(@name)";

            CreateCommand();
            AddParameter("name", GarletixDBType.Varchar, "dbo");

            // FillTable upper-cases column names, hence "TABLE_NAME" and "OWNER" below.
            DataTable dt = FillTable(sqlText);
            if (dt != null && dt.Rows.Count > 0)
            {
                List<TableData> list = new List<TableData>();
                foreach (DataRow row in dt.Rows)
                {
                    TableData td = new TableData();
                    td.Name = row["TABLE_NAME"].ToString();
                    td.Owner = row["OWNER"].ToString();

                    if (includeColumnData)
                    {
                        // Runs one more query per table when column data is requested.
                        td.Columns = GetColumnData(td.Name);
                    }

                    list.Add(td);
                }

                result = list;
            }

            return result;
        }

        /// <summary>
        /// Finds a table by name, ignoring case, in any schema. When several schemas have it, only
        /// the first row returned is used.
        /// </summary>
        public override TableData GetTableData(string tableName, bool includeColumnData)
        {
            TableData result = null;

            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            // UPPER on both sides makes the match ignore case whatever the collation.
            string sqlText = @"SELECT t.name AS table_name, OBJECT_SCHEMA_NAME(t.object_id) AS owner FROM sys.tables t WHERE UPPER(t.name) = UPPER(@name)";

            CreateCommand();
            AddParameter("name", GarletixDBType.Varchar, tableName);

            DataTable dt = FillTable(sqlText);
            if (dt != null && dt.Rows.Count > 0)
            {
                result = new TableData();
                // Only the first row is used.
                result.Name = dt.Rows[0]["TABLE_NAME"].ToString();
                result.Owner = dt.Rows[0]["OWNER"].ToString();

                if (includeColumnData)
                {
                    result.Columns = GetColumnData(result.Name);
                }
            }

            return result;
        }

        #endregion

        #region ColumnData

        /// <summary>
        /// GarletixDataType is set only when the SQL type name equals an entry of
        /// _ColumnTypeStringConverter. For example, "int" is not there and leaves the default.
        /// "smallint" is listed for both Bool and SmallInt, and the first of them in enumeration
        /// order wins.
        /// </summary>
        public override IEnumerable<ColumnData> GetColumnData(string tableName)
        {
            IEnumerable<ColumnData> result = null;

            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");

            string sqlText = @"SELECT c.name AS column_name, OBJECT_NAME(c.object_id) AS table_name, OBJECT_SCHEMA_NAME(c.object_id) AS owner, c.collation_name, c.is_nullable, c.max_length, c.precision, c.scale, t.name AS data_type FROM sys.columns c, sys.types t WHERE c.user_type_id = t.user_type_id AND c.object_id = OBJECT_ID(@name)";

            CreateCommand();
            // OBJECT_ID resolves the name, so a schema-qualified name such as dbo.T is accepted.
            AddParameter("name", GarletixDBType.Varchar, tableName);

            DataTable dt = FillTable(sqlText);
            if (dt != null && dt.Rows.Count > 0)
            {
                List<ColumnData> list = new List<ColumnData>();
                foreach (DataRow row in dt.Rows)
                {
                    ColumnData cd = new ColumnData();
                    cd.Name = row["COLUMN_NAME"].ToString();
                    cd.TableName = row["TABLE_NAME"].ToString();
                    cd.CollationName = row["COLLATION_NAME"].ToString();
                    cd.Owner = row["OWNER"].ToString();
                    // FillTable gives the bit column as a bool, whose text is "True"; "1" is
                    // accepted as well.
                    cd.IsNullable = row["IS_NULLABLE"].ToString() == "1" || row["IS_NULLABLE"].ToString() == "True";
                    cd.DataType = row["DATA_TYPE"].ToString();
                    // max_length counts bytes, and is -1 for max types.
                    cd.Length = Converter.ParseInt(row["MAX_LENGTH"]);
                    cd.Precision = Converter.ParseIntN(row["PRECISION"]);
                    cd.Scale = Converter.ParseIntN(row["SCALE"]);

                    // Stops at the first matching entry, so a "smallint" column gets whichever of
                    // Bool and SmallInt the dictionary enumerates first.
                    foreach (var item in _ColumnTypeStringConverter)
                    {
                        if (item.Value == cd.DataType)
                        {
                            cd.GarletixDataType = item.Key;
                            break;
                        }
                    }

                    list.Add(cd);
                }

                result = list;
            }

            return result;
        }

        /// <summary>
        /// Finds one column, ignoring case, and returns null when it is not found.
        /// </summary>
        public override ColumnData GetColumnData(string tableName, string columnName)
        {
            ColumnData result = null;

            if (string.IsNullOrWhiteSpace(tableName))
                throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(columnName))
                throw new ArgumentNullException("columnName");

            string sqlText = @"SELECT c.name AS column_name, OBJECT_NAME(c.object_id) AS table_name, OBJECT_SCHEMA_NAME(c.object_id) AS owner, c.collation_name, c.is_nullable, c.max_length, c.precision, c.scale, t.name AS data_type FROM sys.columns c, sys.types t WHERE c.user_type_id = t.user_type_id AND c.object_id = OBJECT_ID(@table_name) and upper(c.name)=@column_name";

            CreateCommand();
            // Both names are upper-cased; the query compares upper(c.name) with the column
            // argument, so the column match ignores case.
            AddParameter("table_name", GarletixDBType.Varchar, tableName.ToUpper());
            AddParameter("column_name", GarletixDBType.Varchar, columnName.ToUpper());

            using (IDataReader reader = ExecuteReader(sqlText))
            {
                // The reader is used without a null check and is disposed by the using block.
                if (reader.Read())
                {
                    result = new ColumnData();
                    result.Name = reader["COLUMN_NAME"].ToString();
                    result.TableName = reader["TABLE_NAME"].ToString();
                    result.CollationName = reader["COLLATION_NAME"].ToString();
                    result.Owner = reader["OWNER"].ToString();
                    // is_nullable comes as a bool, so "True" is what matches here.
                    result.IsNullable = reader["IS_NULLABLE"].ToString() == "Y" || reader["IS_NULLABLE"].ToString() == "True";
                    result.DataType = reader["DATA_TYPE"].ToString();
                    result.Length = Converter.ParseInt(reader["MAX_LENGTH"]);
                    result.Precision = Converter.ParseIntN(reader["PRECISION"]);
                    result.Scale = Converter.ParseIntN(reader["SCALE"]);

                    foreach (var item in _ColumnTypeStringConverter)
                    {
                        if (item.Value == result.DataType)
                        {
                            result.GarletixDataType = item.Key;
                            break;
                        }
                    }
                }
            }

            return result;
        }

        #endregion

        public override bool SaveDataView(DataView dv, string insert, string delete, string update, int nParam)
        {
            throw new NotImplementedException();
        }

        //Neuer Index
        public override long NeuerIndex(string sColumn)
        {
            // Increments the column in the single-row table indizes and returns the new value.
            // Example: 41 becomes 42 and 42 is returned; NULL counts as 0, giving 1.
            long retValue = 0;
            SqlTransaction trans = null;
            try
            {
                // BeginTransaction needs no other transaction open on _conn, because SqlClient
                // does not support parallel transactions.
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;
                // The column name goes straight into the SQL text, so it must be a plain column of
                // indizes.
                cmd.CommandText = "update indizes set " + sColumn + "=isNull(" + sColumn + ",0) +1";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "select " + sColumn + " from indizes";
                // Reading in the same transaction returns the value this call wrote. The row lock
                // taken by the update holds other callers back until the commit.
                object ob = cmd.ExecuteScalar();

                // The value is parsed after the commit.
                trans.Commit();
                retValue = Converter.ParseLong(ob);
            }
            catch (Exception exc)
            {
                if (trans != null)
                    trans.Rollback();

                // The event carries the column name, message, source and stack trace, and is
                // raised before the wrapped rethrow.
                DBEvents evLog = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                evLog.Raise();

                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return retValue;
        }

        //Neuer DMS-Index
        public override decimal NeuerDmsIndex(string sColumn)
        {
            // Same increment and read as NeuerIndex on dms_indizes, returning a decimal from
            // Converter.ParseDecimalNvl.
            decimal retValue = -1;
            SqlTransaction trans = null;
            try
            {
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;
                // NULL counts as 0, so a fresh column yields 1.
                cmd.CommandText = "update dms_indizes set " + sColumn + "=isNull(" + sColumn + ",0) +1";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "select " + sColumn + " from dms_indizes";
                object ob = cmd.ExecuteScalar();

                trans.Commit();
                // The conversion is left to Converter.ParseDecimalNvl.
                retValue = Converter.ParseDecimalNvl(ob);
            }
            catch (Exception exc)
            {
                if (trans != null)
                    trans.Rollback();

                DBEvents evLog = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                evLog.Raise();

                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return retValue;
        }

        /// <summary>
        /// Diese Methode funktioniert nur für reine NUMBER-SPALTEN!!!!
        /// </summary>
        /// <param name="sColumn"></param>
        /// <param name="range"></param>
        /// <returns></returns>
        public override long NeuerIndexRange(string sColumn, int range)
        {
            // Reserves a block of range numbers in indizes and returns the first one. Example:
            // stored 100 with range 10 becomes 110, and 101 is returned, so the caller owns 101 to
            // 110.
            long retValue = -1;
            SqlTransaction trans = null;
            try
            {
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;
                // Adds the whole range in one update, so concurrent callers get blocks that do not
                // overlap.
                cmd.CommandText = "update indizes set " + sColumn + "=isNull(" + sColumn + ",0) + " + range.ToString();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "select " + sColumn + " from indizes";
                object ob = cmd.ExecuteScalar();

                trans.Commit();
                retValue = Converter.ParseLong(ob) - range + 1; //Wert - range Sorgt dafür das die ersten Nummern nicht ausgelassen werden? wie bei NeuerIndex, außer bei normalen NKRs (OE, MDT)
            }
            catch (Exception exc)
            {
                if (trans != null)
                    trans.Rollback();

                DBEvents evLog = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                evLog.Raise();

                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return retValue;
        }

        /// <summary>
        /// Increments the counter for one organisation unit in oe_indizes. NaN, 0 or -1 use the
        /// global counter from NeuerIndex instead.
        /// </summary>
        public override long NeuerIndexOE(double nOE, string sColumn)
        {
            long retValue = -1;

            // These three values select the global counter.
            if (double.IsNaN(nOE) || nOE == 0 || nOE == -1)
            {
                retValue = NeuerIndex(sColumn);
            }
            else
            {
                // Ermittlung des Index oe-spezifisch
                SqlTransaction trans = null;
                try
                {
                    trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                    SqlCommand cmd = _conn.CreateCommand();
                    cmd.Transaction = trans;
                    // nOE is put into the text by double-to-string conversion; a whole number such
                    // as 12 appears as "12".
                    cmd.CommandText = "update oe_indizes set " + sColumn + "=isNull(" + sColumn + ",0) +1 where oe=" + nOE;
                    cmd.ExecuteNonQuery();
                    cmd.CommandText = "select " + sColumn + " from oe_indizes where oe=" + nOE;
                    object ob = cmd.ExecuteScalar();

                    trans.Commit();
                    retValue = Converter.ParseLong(ob);
                }
                catch (Exception exc)
                {
                    if (trans != null)
                        trans.Rollback();
                    // Unlike NeuerIndex, no event is raised before the rethrow.
                    throw new Exception("Error at NeuerIndexOE", exc);
                }
            }

            return retValue;
        }

        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr)
        { 
            // Stays NaN when the final select returns null.
            double result = double.NaN;

            if (string.IsNullOrEmpty(column))
                throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");

            SqlTransaction trans = null;
            try
            { 
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;

                double mdtnr = double.NaN;
                // The mdt number is looked up only when the oe range is not requested. Example:
                // nkr_oe false, nkr_mdt true and oenr 3 read filialen.mdtnr for nummer 3.
                if(!nkr_oe && nkr_mdt && oenr != null && !double.IsNaN((double)oenr))
                { 
                    // oenr is put into the text by conversion to a string, like the other counter
                    // numbers.
                    cmd.CommandText = "select mdtnr from filialen where nummer = " + oenr;
                    object o = cmd.ExecuteScalar();
                    if(o != null)
                    {
                        mdtnr = Converter.ParseDouble(o);
                    }
                }

                string strCommand = "";
                string strExecCommand = "";
                // Picks the counter: oe_indizes when nkr_oe is set and oenr is above 0;
                // mdt_indizes when a positive mdtnr was found; otherwise indizes. With nkr_oe true
                // and oenr null, no mdt lookup ran, so the global counter is used even when
                // nkr_mdt is true.
                if (nkr_oe && oenr != null && !double.IsNaN((double)oenr) && (double)oenr > 0)
                {
                    strCommand = "update oe_indizes set " + column + " = isNull(" + column + ", 0) + 1 where oe = " + oenr;
                    strExecCommand = "select " + column + " from oe_indizes where oe = " + oenr;
                }
                else if (nkr_mdt && !double.IsNaN(mdtnr) && mdtnr > 0)
                {
                    strCommand = "update mdt_indizes set " + column + " = isNull(" + column + ", 0) + 1 where mdtnr = " + mdtnr;
                    strExecCommand = "select " + column + " from mdt_indizes where mdtnr = " + mdtnr;
                }
                else
                {
                    // The global counter is also the result whenever the oe or mdt conditions
                    // fail.
                    strCommand = "update indizes set " + column + " = isNull(" + column + ", 0) + 1";
                    strExecCommand = "select " + column + " from indizes";
                }

                cmd.CommandText = strCommand;
                cmd.ExecuteNonQuery();
                cmd.CommandText = strExecCommand;
                object ob = cmd.ExecuteScalar();

                // A null result leaves NaN; DBNull is passed on to Converter.ParseDouble.
                if (ob != null)
                {
                    result = Converter.ParseDouble(ob);
                }

                // The commit comes after the read, so the value read is the one this transaction
                // wrote.
                trans.Commit();
            }
            catch (Exception exc)
            {
                if(trans != null)
                    trans.Rollback();

                throw new Exception("Error at NewDocumentNo", exc);
            }

            return result;
        }

        /// <summary>
        /// Same as the other overload, except that a false useOUSpecificRange always uses the
        /// global counter. The mdt lookup still runs when its own conditions hold.
        /// </summary>
        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr)
        {
            double result = double.NaN;

            if (string.IsNullOrEmpty(column))
                throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");

            SqlTransaction trans = null;
            try
            {
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);
                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;

                double mdtnr = double.NaN;
                if (!nkr_oe && nkr_mdt && oenr != null && !double.IsNaN((double)oenr))
                {
                    cmd.CommandText = "select mdtnr from filialen where nummer = " + oenr;
                    object o = cmd.ExecuteScalar();
                    if (o != null)
                    {
                        mdtnr = Converter.ParseDouble(o);
                    }
                }

                string strCommand = "";
                string strExecCommand = "";
                // useOUSpecificRange gates both the oe and the mdt range.
                if (useOUSpecificRange && nkr_oe && oenr != null && !double.IsNaN((double)oenr) && (double)oenr > 0)
                {
                    strCommand = "update oe_indizes set " + column + " = isNull(" + column + ", 0) + 1 where oe = " + oenr;
                    strExecCommand = "select " + column + " from oe_indizes where oe = " + oenr;
                }
                else if (useOUSpecificRange && nkr_mdt && !double.IsNaN(mdtnr) && mdtnr > 0)
                {
                    strCommand = "update mdt_indizes set " + column + " = isNull(" + column + ", 0) + 1 where mdtnr = " + mdtnr;
                    strExecCommand = "select " + column + " from mdt_indizes where mdtnr = " + mdtnr;
                }
                else
                {
                    strCommand = "update indizes set " + column + " = isNull(" + column + ", 0) + 1";
                    strExecCommand = "select " + column + " from indizes";
                }

                cmd.CommandText = strCommand;
                cmd.ExecuteNonQuery();
                cmd.CommandText = strExecCommand;
                object ob = cmd.ExecuteScalar();

                if (ob != null)
                {
                    result = Converter.ParseDouble(ob);
                }

                trans.Commit();
            }
            catch (Exception exc)
            {
                if (trans != null)
                    trans.Rollback();

                throw new Exception("Error at NewDocumentNo", exc);
            }

            return result;
        }

        /// <summary>
        /// Increments lfdnr for one prefix in nkr_hpg_prefix and returns the new value.
        /// </summary>
        public override double NeueArtikelnummer(double mgPrefix)
        {
            double retValue = double.NaN;

            SqlTransaction trans = null;
            try
            {
                trans = _conn.BeginTransaction(System.Data.IsolationLevel.ReadCommitted);

                SqlCommand cmd = _conn.CreateCommand();
                cmd.Transaction = trans;
                // The prefix is sent as a parameter, unlike the column names in the other counter
                // methods.
                cmd.CommandText = "update nkr_hpg_prefix set lfdnr=isnull(lfdnr,0) +1 where prefix=@prefix";
                cmd.Parameters.Clear();
                // Parameters are cleared and added again, so each statement carries exactly one
                // prefix parameter.
                cmd.Parameters.Add("prefix", mgPrefix);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "select lfdnr from nkr_hpg_prefix where prefix=@prefix";
                cmd.Parameters.Clear();
                cmd.Parameters.Add("prefix", mgPrefix);
                object ob = cmd.ExecuteScalar();

                trans.Commit();
                // The conversion is left to Converter.ParseDouble.
                retValue = Converter.ParseDouble(ob);
            }
            catch (Exception exc)
            {
                if (trans != null)
                    trans.Rollback();

                DBEvents evLog = new DBEvents("NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix.ToString() + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                evLog.Raise();

                throw new Exception("Error at NeueArtikelnummer. ColumnName(NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix.ToString() + ")", exc);
            }
            return retValue;
        }

        /// <summary>
        /// Finds the first gap above startNumber. For example, values 1,2,3,5 with startNumber 0
        /// give 4. Both the outer and the inner query use columnName. The last value's next_nummer is
        /// NULL and so is never taken as a gap. It returns -1 when no gap is found above
        /// startNumber.
        /// </summary>
        public override long GetNextFreeNumber(long startNumber, string tableName, string columnName)
        {
            long nextValue = -1;
            // Example: values 1,2,3,5,6 with startNumber 0 give pairs (3,5) and (6,NULL); only 3
            // breaks the sequence, so the result is 4.
            string strCommand = "select min(" + columnName + "+1) from " +
                                            " (select " + columnName + ", lead(" + columnName + ")over(order by " + columnName + ") next_nummer from " + tableName +
                                            ") b where " + columnName + "<> next_nummer - 1 and " + columnName + " > " + startNumber;

            // No CreateCommand precedes this call, so any parameters already on the current
            // command are sent with it.
            object ob = ExecuteSC(strCommand);

            if (ob != null && ob != DBNull.Value)
            {
                nextValue = Converter.ParseLong(ob);
            }

            return nextValue;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Binding _trans every time the text is set lets a command built before BeginTransaction
        /// still join the transaction.
        /// </summary>
        private void SetCommandText(string sqlText)
        {
            command.CommandText = sqlText;
            // The binding is refreshed on each call, so a command keeps following _trans.
            if (_trans != null)
                command.Transaction = _trans;
        }

        private string ReplaceParameter(string sqlText)
        {
            return ReplaceParameter(command, sqlText);
        }

        private string ReplaceParameter(SqlCommand command, string sqlText)
        {
            string ret = sqlText;
            foreach (System.Data.SqlClient.SqlParameter param in command.Parameters)
            {
                string oldParameterName = ":" + param.ParameterName;
                string newParameterName = "@" + param.ParameterName;

                // Every parameter is replaced in turn, so the order of parameters can matter when
                // one name is a prefix of another.
                ret = Converter.ReplaceIC(ret, oldParameterName, newParameterName);
            }
            return ret;
        }

        /// <summary>
        /// Maps type names written as text onto SqlDbType.
        /// </summary>
        private SqlDbType ConvertStringToType(string type)
        {
            switch (type)
            {
                case "System.String":
                case "VarChar":
                case "string":
                    return SqlDbType.VarChar;
                case "System.Double":
                case "Double":
                case "Float":
                case "double":
                    return SqlDbType.Float;
                // Example: "Number" gives Int, not Decimal, so fractions are not kept.
                case "Number":
                    return SqlDbType.Int;
                case "Longvar":
                    return SqlDbType.NVarChar;
                case "System.DateTime":
                case "Date":
                case "date":
                case "DateTime":
                    return SqlDbType.DateTime;
                case "System.Bool":
                case "Bool":
                    return SqlDbType.SmallInt;
                // Unknown names, including null, fall back to VarChar.
                default:
                    return SqlDbType.VarChar;
            }
        }

        /// <summary>
        /// Runs action with sqlText set when given, maps known SQL errors, and clears the command
        /// after success unless an output parameter must still be read.
        /// </summary>
        private void ExecuteInternal(string sqlText, Action action)
        {
            try
            {
                // A blank sqlText leaves the command text alone, which the adapter-based calls
                // rely on.
                if (!string.IsNullOrWhiteSpace(sqlText))
                    SetCommandText(sqlText);
                action();
            }
            catch (SqlException exc)
            {
                CheckDefaultSqlExceptions(exc, sqlText);
                throw;
            }
            catch
            {
                throw;
            }

            // The check below is reached only on success; after an exception the command stays
            // set.
            bool existsOutputParameter = false;

            // Only ParameterDirection.Output keeps the command; InputOutput and ReturnValue
            // parameters do not.
            foreach (System.Data.SqlClient.SqlParameter parameter in Command.Parameters)
            {
                if (parameter.Direction == ParameterDirection.Output)
                {
                    existsOutputParameter = true;
                    break;
                }
            }

            // Without an output parameter, command and adapter are dropped, so the next statement
            // starts clean.
            if (!existsOutputParameter)
            {
                ClearCommand();
            }
        }

        /// <summary>
        /// Throws SqlCommandException for error 1205 (Deadlock) and for 2714, 1913 and 2705
        /// (ObjectAlreadyExists). Any other number returns, and the caller rethrows the original
        /// exception.
        /// </summary>
        private void CheckDefaultSqlExceptions(SqlException exc, string sqlText, string objectName = null)
        {
            // The message text for the deadlock case is kept as written.
            if (exc.Number == 1205)
            {
                throw new SqlCommandException("Ihre Datenbank ist leider in einen Deadlock gelaufen!", sqlText, this, SqlCommandErrorCode.Deadlock, exc);
            }
            else if (exc.Number == 2714 || exc.Number == 1913 || exc.Number == 2705)
            {
                // Without a given name, it is taken from the first two quoted parts of the server
                // message and joined with '.'. Example: a message with 'T1' and nothing further
                // quoted gives "T1"; with 'IX' and then 'T' it gives "IX.T".
                if (string.IsNullOrWhiteSpace(objectName))
                {
                    int p = 0;

                    // Finds the first quote; the check below keeps the following search inside the
                    // message.
                    p = exc.Message.IndexOf("'", p);
                    if (p >= 0 && p + 1 < exc.Message.Length)
                    {
                        int p2 = exc.Message.IndexOf("'", p + 1);
                        if (p2 >= 0)
                        {
                            objectName = exc.Message.Substring(p + 1, p2 - p - 1);
                            p = p2 + 1;
                        }
                    }

                    // A second quoted part, when present, is appended after a dot.
                    if (exc.Message.Length > p)
                    {
                        p = exc.Message.IndexOf("'", p);
                        if (p >= 0 && p + 1 < exc.Message.Length)
                        {
                            int p2 = exc.Message.IndexOf("'", p + 1);
                            if (p2 >= 0)
                            {
                                objectName += "." + exc.Message.Substring(p + 1, p2 - p - 1);
                            }
                        }
                    }
                }
                if (string.IsNullOrWhiteSpace(objectName))
                {
                    // With no name found, the statement text in braces stands in its place.
                    objectName = "{ " + sqlText + " }";
                }

                // The original SqlException travels as the inner exception.
                throw new SqlCommandException("Cannot create object '" + objectName + "' because it already exists!", sqlText, this,
                                                  SqlCommandErrorCode.ObjectAlreadyExists, exc);
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Returns the Data Source entry, the server part, of the connection string;
        /// SqlConnectionStringBuilder throws ArgumentException for text it cannot parse.
        /// </summary>
        public static string GetDatabaseFromConnString(string connectionString)
        {
            SqlConnectionStringBuilder scsb = new SqlConnectionStringBuilder(connectionString);

            return scsb.DataSource;
        }

        #endregion
    }
}
