/*
 * Serves database calls on Oracle through System.Data.OracleClient: opening connections from plain
 * or encoded strings, generating DDL, filling readers, tables, datasets, lists and
 * attribute-mapped DTOs, and handing out numbers from counter tables. Queries and DDL run on one
 * shared command: the caller calls CreateCommand and adds parameters, then an Execute or Fill
 * method sets the text, attaches the open transaction, runs it and normally clears the command.
 * BeginTransaction keeps its transaction in _trans, and new commands get it until Commit or
 * Rollback, while the counter and LOB-writing methods run their own short transactions. Numbers
 * that overflow the .NET conversion are re-read as provider types and shortened.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Xml;
using System.Data;
using System.Data.OracleClient;
using System.Text;
using WELROFEN.SmartMethods;
using WELROFEN.DBAccess.DTO;

namespace WELROFEN.DBAccess {
    /// <summary>
    /// Every call on an instance goes through the same connection, command, transaction and adapter
    /// fields, so calls must run one after another. Starting a second statement before the first
    /// has been read and cleared replaces or reuses its command.
    /// </summary>
    public class OracleDAL : DataAccessLayer {

        #region Klassen-Variablen

        /// <summary>
        /// Replaced by each Connect. Every command, adapter and transaction in this class is
        /// created on it, and the Database property reads its data source.
        /// </summary>
        private OracleConnection _conn;
        /// <summary>
        /// Backing field of the command property. Null means the next access builds a fresh
        /// command; CreateCommand, CreateAdapter and ClearCommand are the methods that replace or
        /// drop it.
        /// </summary>
        private OracleCommand _command;
        /// <summary>
        /// Set by BeginTransaction and set back to null by Commit or Rollback. While it is set,
        /// CreateCommand, the command property, SetCommandText and the Set...Statement methods
        /// attach it to their commands.
        /// </summary>
        private OracleTransaction _trans;
        private OracleDataAdapter _adapter;
        /// <summary>
        /// The decoded form of the string passed to Connect, kept so GetUnicode and
        /// GetDatabaseStructureVersion can open their own connections with the same settings.
        /// </summary>
        private string _connString;
        /// <summary>
        /// Parsed from the connection string on the first successful Connect. Once it holds a
        /// non-blank value, later Connect calls don't parse user or password again.
        /// </summary>
        private string _DbUser = "";
        private string _Password = "";
        /// <summary>
        /// The two fields are set together by the DefaultSchema setter. The prefixed form is
        /// concatenated straight in front of object names, so the default gives "SYSADM.ORDERS" for
        /// table ORDERS, and a blank schema gives plain "ORDERS".
        /// </summary>
        private string _DefaultSchema = "SYSADM";
        private string _DefaultSchemaWithPrefix = "SYSADM.";
        /// <summary>
        /// Set to false by BeginTransaction and back to true only by Commit. Commit and Rollback
        /// call the database only while it is false.
        /// </summary>
        private bool _isTransactionCommitted = true;
        /// <summary>
        /// DDL type names looked up by CreateTable, CreateColumn and AlterColumn, and compared with
        /// dictionary type names in GetColumnData. In the DDL methods, a GarletixDBType with no
        /// entry here makes the indexer throw KeyNotFoundException before any SQL runs.
        /// </summary>
        private Dictionary<GarletixDBType, string> _ColumnTypeStringConverter = new Dictionary<GarletixDBType, string> {
                                                                              { GarletixDBType.Bool, "smallint" },
                                                                              { GarletixDBType.Date, "date" },
                                                                              { GarletixDBType.Guid, "varchar2(36)" },
                                                                              { GarletixDBType.Number, "number" },
                                                                              { GarletixDBType.SmallInt, "smallint" },
                                                                              { GarletixDBType.Undefined, "undefined" },
                                                                              { GarletixDBType.Varchar, "varchar2" },
                                                                              { GarletixDBType.Long, "long varchar" },
                                                                              { GarletixDBType.Blob, "blob" },
                                                                              { GarletixDBType.Bigint, "int" }                                                                               
                                                                          };
        /// <summary>
        /// Provider parameter types used by AddParameter and AddOutParameter. Guid binds as VarChar
        /// because AddParameter sends its string form. Both methods switch Varchar to NVarChar when
        /// GetUnicode reports an AL32UTF8 database.
        /// </summary>
        private Dictionary<GarletixDBType, OracleType> _ColumnTypeDbTypeConverter = new Dictionary<GarletixDBType, OracleType> {
                                                                                  { GarletixDBType.Bool, OracleType.Int16 },
                                                                                  { GarletixDBType.Date, OracleType.DateTime },
                                                                                  { GarletixDBType.Guid, OracleType.VarChar },
                                                                                  { GarletixDBType.Number, OracleType.Number },
                                                                                  { GarletixDBType.SmallInt, OracleType.Int16 },
                                                                                  { GarletixDBType.Undefined, OracleType.Cursor },
                                                                                  { GarletixDBType.Varchar, OracleType.VarChar },
                                                                                  { GarletixDBType.Long, OracleType.LongVarChar },
                                                                                  { GarletixDBType.Blob, OracleType.Blob },
                                                                                  { GarletixDBType.Bigint, OracleType.Int32 }
                                                                              };
        
        /// <summary>
        /// Entries are only ever added, never removed, so once a data source has been queried its
        /// result stays for the life of the process.
        /// </summary>
        private static List<UnicodeCacheItem> _UnicodeCache = new List<UnicodeCacheItem>();
        private Version _currentDatabaseStructureVersion = null; // cache current version

        #endregion

        #region Properties

        /// <summary>
        /// These internal overrides expose the Oracle objects to other code of the assembly through
        /// the provider-neutral interfaces.
        /// </summary>
        internal override IDbConnection Connection {
            get {
                return _conn;
            }
        }
        /// <summary>
        /// Reads through the command property, so merely reading Command creates a new command when
        /// none is set.
        /// </summary>
        internal override IDbCommand Command {
            get {
                return command;
            }
        }
        internal override IDbTransaction Transaction {
            get {
                return _trans;
            }
        }
        /// <summary>
        /// Throws NullReferenceException until Connect has run, because _conn is still null.
        /// GetUnicode uses this value as its cache key.
        /// </summary>
        internal override string Database {
            get {
                return _conn.DataSource;
            }
        }
        internal override string DbUser {
            get {
                return _DbUser;
            }
        }
        internal override string Password {
            get {
                return _Password;
            }
        }
        public String DefaultSchema {
            get {
                return _DefaultSchema;
            }
            // Dots are trimmed, so "SYSADM." and "SYSADM" are equivalent. Blank clears both
            // fields, and object names then go out unqualified.
            set {
                if (String.IsNullOrWhiteSpace(value)) {
                    _DefaultSchema = "";
                    _DefaultSchemaWithPrefix = "";
                } else {
                    // Trim removes dots at both ends only: ".APP." is stored as "APP" with the
                    // prefix "APP.", while "A.B" is kept whole.
                    _DefaultSchema = value.Trim(new char[] { '.' });
                    _DefaultSchemaWithPrefix = _DefaultSchema + ".";
                }
            }
        }
        /// <summary>
        /// Created lazily. Each ClearCommand nulls it, so the next access builds a fresh command
        /// with no parameters, bound to any open transaction.
        /// </summary>
        private OracleCommand command {
            get {
                if (_command == null) {
                    _command = _conn.CreateCommand();
                    _command.CommandTimeout = DefaultCommandTimeout;
                    // Binding _trans here keeps statements inside the current transaction. Without
                    // it, Oracle rejects commands on a connection with a pending local
                    // transaction.
                    if (_trans != null) {
                        _command.Transaction = _trans;
                    }
                }
                return _command;
            }
            // CreateAdapter assigns here, so the adapter and the shared command are the same
            // object and later AddParameter calls reach the adapter's select.
            set {
                _command = value;
            }
        }
        #endregion

        #region Connections

        /// <summary>
        /// Method to connect to Oracle Database
        /// </summary>
        /// <param name="connString">the connection string to the db</param>
        /// <returns>true when connection is successfull and connection is open, else false</returns>
        public override bool Connect(string connString) {
            // Each call builds a new connection object, so a command or transaction from an
            // earlier Connect can no longer be reached through _conn.
            bool bRet = false;
            _conn = new OracleConnection();
            byte[] bData = null;
            try {
                if (String.IsNullOrEmpty(connString)) {
                    throw new Exception("Error at OracleDAL.Connect(). Connection String is EMPTY!");
                } 
                // A string that already contains DATA SOURCE, in any case, is used as given.
                // Otherwise Cryption.Decrypt is tried first; any exception from it is swallowed so
                // the Base64 attempt below still gets its turn.
                string oracleConnString = connString;
                // decrypt connstring
                if (!oracleConnString.ToUpper().Contains("DATA SOURCE")) {
                    // connstring mit base 64 encrypt
                    try {
                        // dlll decrypt
                        oracleConnString = Cryption.Decrypt(connString);
                    } catch {
                        // direkt in fehlerroutine
                    }
                }

                // Reached when neither the input nor the decrypted text holds DATA SOURCE. The
                // Base64 decoding starts again from the original connString, not from the Decrypt
                // output, and reads the bytes as UTF-16 text.
                if (!oracleConnString.ToUpper().Contains("DATA SOURCE")) {
                    // FromBase64String throws on invalid input rather than returning null. That
                    // exception is rethrown below as a plain Exception with only its message.
                    bData = Convert.FromBase64String(connString);
                    if (bData != null) {
                        oracleConnString = System.Text.Encoding.Unicode.GetString(bData);
                    } else {
                        throw new Exception("Error at OracleDAL.Connect(). Failed to decrypt Connection String!");
                    }
                } 
                // Db Information anpassen
                _connString = oracleConnString;
                _conn.ConnectionString = oracleConnString;
                // Opening comes before credential parsing, so _DbUser and _Password are filled
                // only from a string that actually connected.
                _conn.Open();
                // User and password are parsed only on the first connect. The password match is
                // case-sensitive and only finds the key at the start of a segment; the user id key
                // is matched ignoring case, so "User Id" is picked up as well.
                if (String.IsNullOrWhiteSpace(DbUser)) {
                    // Example: "Data Source=DB;User Id = app" splits into two segments. The second
                    // starts with "user id" ignoring case, so _DbUser becomes everything after the
                    // first '=', here " app" with its leading space.
                    string[] tmpConnParts = oracleConnString.Split(new char[] { ';' });
                    foreach (String sMem in tmpConnParts) {
                        if (sMem.TrimStart().StartsWith("user id", StringComparison.OrdinalIgnoreCase)) {
                            _DbUser = sMem.Substring((sMem.IndexOf('=')) + 1);
                        }
                        if (sMem.StartsWith("password")) {
                            // The password is kept encrypted in memory, and the Password property
                            // returns that encrypted form.
                            _Password = Cryption.Encrypt(sMem.Substring((sMem.IndexOf('=')) + 1));
                        }
                    }
                }
                bRet = true;
            } catch (OracleException oex) {
                // The invalid-login code gets its own error code. All other failures lose their
                // type and inner exception.
                if (oex.Code == 1017) {
                    throw new SqlCommandException("Username or password invalid!", "", this, SqlCommandErrorCode.UsernameOrPasswordInvalid, oex);
                } else {
                    throw new Exception(oex.Message);
                }
            } catch (Exception exx) {
                // The SqlCommandException thrown inside the OracleException handler is not caught
                // by this sibling handler, so it reaches the caller with its error code.
                throw new Exception(exx.Message);
            }
            // Every path that gets here has set bRet to true. Failures leave by an exception, so
            // callers never receive false.
            return bRet;
        }

        /// <summary>
        /// Close Database Connection
        /// </summary>
        public override void Close() {
            // Only closes the connection. Apart from SaveDataView, nothing in this class opens it
            // again, so Connect is normally needed before further calls.
            if (_conn != null) {
                _conn.Close();
            }
        }

        public override void ClearConnectionPool() {
            if (_conn != null) {
                // ClearPool discards the pooled connections that share this connection's string,
                // so the next Open has to build a new physical connection.
                OracleConnection.ClearPool(_conn);
            }
        }

        /// <summary>
        /// Method to beginn a Transaction
        /// </summary>
        public override void BeginTransaction(IsolationLevel isolationLevel) {
            // From here on, CreateCommand, the command property and SetCommandText attach this
            // transaction. A command created earlier gets it at its next SetCommandText call.
            _trans = _conn.BeginTransaction(isolationLevel);
            _isTransactionCommitted = false;
        }

        /// <summary>
        /// Method to Commit and stop the transaction
        /// </summary>
        public override void Commit() {
            if (_trans == null) {
                throw new Exception("Transaction cannot be commited, because there is no transaction created!");
            } else {
                // A second Commit after the flag is set skips the database call but still clears
                // _trans.
                if (!_isTransactionCommitted) {
                    _trans.Commit();
                }
                _isTransactionCommitted = true;
                _trans = null;
            }
        }

        /// <summary>
        /// Method to abort a transaction
        /// </summary>
        public override void Rollback() {
            if (_trans == null) {
                throw new Exception("Transaction cannot be rollbacked, because there is no transaction created!");
            } else {
                if (!_isTransactionCommitted) {
                    _trans.Rollback();
                }
                // _isTransactionCommitted stays false after a rollback. The next BeginTransaction
                // resets it anyway.
                _trans = null;
            }
        }

        #endregion

        #region Basic Database Interaction

        /// <summary>
        /// Builds a one-column CREATE TABLE and runs it on a new shared command, then creates a
        /// sequence for an identity column and finally adds a public synonym. Example: ("ORDERS",
        /// "ID", Number, 10, 2, false) gives "create table SYSADM.ORDERS ( ID number(10,2) NOT NULL
        /// )" under the default schema.
        /// </summary>
        public override void CreateTable(String tableName, String columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, Object defaultValue = null, bool? isIdentity = null) {
            // The argument checks run before any SQL is built or any command is replaced.
            // Undefined is refused here; its entry in the type map is the text "undefined", which
            // is not an Oracle type.
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }
            if (dataType == GarletixDBType.Undefined) {
                throw new ArgumentNullException("dataType");
            }

            // CreateCommand replaces the shared command, so parameters a caller added before
            // CreateTable are dropped. The statement itself carries no bind variables.
            CreateCommand();
            // Only a single column can be created here. Further columns are added with
            // CreateColumn.
            String strSql = "create table " + _DefaultSchemaWithPrefix + tableName + " ( " + columnName;
            // An identity column ignores dataType, length and default and becomes an int primary
            // key. A sequence is then requested once the statement has run without error.
            if (isIdentity.HasValue && isIdentity.Value) {
                strSql += " int primary key";
            } else {
                strSql = strSql + " " + _ColumnTypeStringConverter[dataType];
                // A length of zero or less leaves the type bare, and scale is written only inside
                // a size clause. Example: Varchar with length 50 gives varchar2(50), while Number
                // with length 0 and scale 2 gives just number.
                if (length > 0) {
                    strSql = strSql + "(" + length;
                    if (scale != null) {
                        strSql = strSql + "," + scale;
                    }
                    strSql += ")";
                }
                // The default is inserted into the DDL verbatim via ToString, so string defaults
                // must already carry their quotes.
                if ((defaultValue != null) && defaultValue.ToString() != "") {
                    strSql = strSql + " default " + defaultValue;
                }
            }
            // The NULL or NOT NULL suffix is appended in every case, also after "int primary key"
            // for an identity column.
            if (allowNulls) {
                strSql += " NULL";
            } else {
                strSql += " NOT NULL";
            }
            strSql += " )";
            bool bFlag = false;
            try {
                SetCommandText(strSql);
                command.ExecuteNonQuery();
                bFlag = true;
            } catch (OracleException oex) {
                // The SqlCommandException names the schema-qualified table, keeps the SQL text and
                // carries TableAlreadyExists, which lets callers tell this case from other
                // failures.
                if (oex.Code == 955) {
                    throw new SqlCommandException("Cannot create table '" + _DefaultSchemaWithPrefix + tableName + "' because it already exists!", strSql, this, SqlCommandErrorCode.TableAlreadyExists, oex);
                } else {
                    // CheckDefaultSqlExceptions throws its own exception for the codes it handles.
                    // For any other code it returns, and throw rethrows the original
                    // OracleException with its stack trace.
                    CheckDefaultSqlExceptions(oex, strSql, "TABLE " + tableName);
                    throw;
                }
            } catch {
                throw;
            }
            // Reached only after success. When the CREATE fails, the failed command stays in
            // _command until the next CreateCommand or ClearCommand.
            ClearCommand();
            if (bFlag && isIdentity.HasValue && isIdentity.Value) {
                CreateSequence(tableName, columnName);
            }

            // A public synonym with the bare table name is created unless one already exists, so
            // other users can address the table without the schema. The name is matched as passed,
            // without upper-casing.
            strSql = "select synonym_name from all_synonyms where synonym_name=:synonym_name";
            CreateCommand();
            AddParameter("synonym_name", GarletixDBType.Varchar, tableName);
            // ExecuteSC clears the command afterwards, so the ExecuteNQ below runs on a fresh
            // command that doesn't carry the synonym_name parameter into the DDL.
            Object oRes = ExecuteSC(strSql);
            if ((oRes == null) || (oRes == DBNull.Value)) {
                ExecuteNQ("create public synonym " + tableName + " for " + _DefaultSchemaWithPrefix + tableName);
            }
        }

        /// <summary>
        /// Drops the table in the default schema, then the public synonym of the bare name if the
        /// dictionary lists one. A failing DROP TABLE throws before the synonym step.
        /// </summary>
        public override void DropTable(String tableName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }

            CreateCommand();
            // ExecuteNQ clears the command; the next CreateCommand makes the new command explicit
            // before the parameter is added to it.
            ExecuteNQ("drop table " + _DefaultSchemaWithPrefix + tableName);
            CreateCommand();
            // Data-dictionary names are stored in upper case, hence ToUpper for the lookup.
            AddParameter("synonym_name", GarletixDBType.Varchar, tableName.ToUpper());
            // The query selects an empty literal, which Oracle returns as NULL. ExecuteSC then
            // gives DBNull, which Exists counts as found, while no row at all gives false.
            if (Exists("select '' from all_synonyms where synonym_name=:synonym_name")) {
                CreateCommand();
                ExecuteNQ("drop public synonym " + tableName);
            }
        }

        public override void ClearTable(string tableName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }

            CreateCommand();
            // TRUNCATE, like the other DDL statements here, implicitly commits any pending work of
            // the session, so a later Rollback can't bring back the rows or earlier changes.
            ExecuteNQ("truncate table " + _DefaultSchemaWithPrefix + tableName);
        }

        public override bool ExistsColumn(String tableName, String columnName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }

            bool bExists = false;
            // Both names are upper-cased, matching how Oracle stores unquoted identifiers in the
            // dictionary. dba_tab_cols needs DBA-level read access and has no owner filter, so a
            // same-named table in any schema counts.
            String strSql = "select column_name from dba_tab_cols where table_name=:table_name and column_name=:column_name";            
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName.ToUpper());
            AddParameter("column_name", GarletixDBType.Varchar, columnName.ToUpper());
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }

        /// <summary>
        /// Same SQL building as CreateTable, but as ALTER TABLE ... ADD, with no closing
        /// parenthesis and no synonym step. Example: ("ORDERS", "NOTE", Varchar, 200) gives "alter
        /// table SYSADM.ORDERS add NOTE varchar2(200) NULL", or nvarchar2(200) on an AL32UTF8
        /// database.
        /// </summary>
        public override void CreateColumn(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, object defaultValue = null, bool? isIdentity = null) {
            if (string.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (string.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }
            if (dataType == GarletixDBType.Undefined) {
                throw new ArgumentNullException("dataType");
            }

            CreateCommand();
            String strSql = "alter table " + _DefaultSchemaWithPrefix + tableName + " add " + columnName;
            if (isIdentity.HasValue && isIdentity.Value) {
                strSql += " int primary key";
            } else {
                string colType = _ColumnTypeStringConverter[dataType];
                // On an AL32UTF8 database, varchar2 columns are created as nvarchar2. CreateTable
                // and AlterColumn do not apply this switch.
                if (GetUnicode() && colType == "varchar2") {
                    colType = "nvarchar2";
                }
                strSql = strSql + " " + colType;
                if (length > 0) {
                    strSql = strSql + "(" + length;
                    if (scale != null) {
                        strSql = strSql + "," + scale;
                    }
                    strSql += ")";
                }
                if ((defaultValue != null) && defaultValue.ToString() != "") {
                    strSql = strSql + " default " + defaultValue;
                }
            }
            if (allowNulls) {
                strSql += " NULL";
            } else {
                strSql += " NOT NULL";
            }
            bool bFlag = false;
            try {
                SetCommandText(strSql);
                command.ExecuteNonQuery();
                bFlag = true;
            } catch (OracleException oex) {
                // Error 1430 becomes ColumnAlreadyExists, with table and column in the message.
                // Every other code, including 955, goes through CheckDefaultSqlExceptions.
                if (oex.Code == 1430) {
                    throw new SqlCommandException("Cannot create column '" + _DefaultSchemaWithPrefix + tableName + "." + columnName + "' because it already exists!", strSql, this, SqlCommandErrorCode.ColumnAlreadyExists, oex);
                } else {
                    CheckDefaultSqlExceptions(oex, strSql, "COLUMN " + tableName + "." + columnName);
                    throw;
                }
            } catch {
                throw;
            }
            ClearCommand();

            if (bFlag && isIdentity.HasValue && isIdentity.Value) {
                CreateSequence(tableName, columnName);
            }
        }

        /// <summary>
        /// Runs a CREATE SEQUENCE through ExecuteNQ, which builds a new shared command because the
        /// callers have just cleared the previous one. The sequence name carries no schema prefix,
        /// so Oracle places it in the connected user's schema.
        /// </summary>
        private void CreateSequence(string tableName, string columnName) {
            // Sequence name pattern: table_column_seq, for example ORDERS_ID_seq for table ORDERS
            // and column ID.
            string seqName = tableName + "_" + columnName + "_seq";
            string qry = "create SEQUENCE " + seqName;
            ExecuteNQ(qry);
            qry = "create or replace trigger trg_" + seqName + Environment.NewLine
                + "BEFORE INSERT ON " + tableName + Environment.NewLine
                + "FOR EACH ROW" + Environment.NewLine
                + "BEGIN" + Environment.NewLine
                + "SELECT " + seqName + ".nextval INTO :new." + columnName + " FROM dual;" + Environment.NewLine
                + "END;" + Environment.NewLine + ";";
        }

       
        /// <summary>
        /// Restates the whole column type with ALTER TABLE ... MODIFY, so even a change of
        /// nullability alone needs the column's type. Example: ("ORDERS", "NOTE", Varchar, 500,
        /// null, false) gives "alter table SYSADM.ORDERS modify NOTE varchar2(500) NOT NULL".
        /// </summary>
        public override void AlterColumn(string tableName, string columnName, GarletixDBType dataType, int? length = null, int? scale = null, bool? allowNulls = null, object defaultValue = null) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }
            if (dataType == GarletixDBType.Undefined) {
                throw new ArgumentNullException("dataType");
            }

            CreateCommand();
            String strSql = "alter table " + _DefaultSchemaWithPrefix + tableName + " modify " + columnName + " " + _ColumnTypeStringConverter[dataType];
            // A null length compares false here, so no size clause is emitted and the column keeps
            // its size only if the type allows that.
            if (length > 0) {
                strSql = strSql + "(" + length;
                if (scale != null) {
                    strSql = strSql + "," + scale;
                }
                strSql += ")";
            }
            if ((defaultValue != null) && defaultValue.ToString() != "") {
                strSql = strSql + " default " + defaultValue;
            }
            // A null allowNulls leaves the column's nullability unchanged.
            if (allowNulls != null) {
                if (allowNulls.Value) {
                    strSql += " NULL";
                } else {
                    strSql += " NOT NULL";
                }
            }
            // Errors come back through ExecuteNQ's handling, so unlike CreateColumn, no
            // column-specific error code is raised here.
            ExecuteNQ(strSql);
        }

        /// <summary>
        /// Removes the column from the table in the default schema with one ALTER TABLE ... DROP
        /// COLUMN through ExecuteNQ.
        /// </summary>
        public override void DropColumn(String tableName, String columnName, bool forceRemoveConstraints) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }

            CreateCommand();
            ExecuteNQ("alter table " + _DefaultSchemaWithPrefix + tableName + " drop column " + columnName);
        }

        /// <summary>
        /// Joins the column names with commas into one CREATE INDEX or CREATE UNIQUE INDEX
        /// statement, prefixing both index and table with the default schema. Example: ("ORDERS",
        /// "IX_NR", true, "NR", "OE") gives "create unique index SYSADM.IX_NR on SYSADM.ORDERS (
        /// NR,OE )".
        /// </summary>
        public override void CreateIndex(String tableName, String indexName, bool isUnique, params String[] columnNames) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if ((columnNames == null) || (columnNames.Length == 0)) {
                throw new ArgumentNullException("columnNames");
            }
            if (String.IsNullOrWhiteSpace(indexName)) {
                throw new ArgumentNullException("indexName");
            }

            CreateCommand();
            String strSql = "create";
            if (isUnique) {
                strSql += " unique";
            }
            String strColumns = String.Join(",", columnNames);
            strSql = strSql + " index " + _DefaultSchemaWithPrefix + indexName + " on " + _DefaultSchemaWithPrefix + tableName + " ( " + strColumns + " )";
            try {
                SetCommandText(strSql);
                command.ExecuteNonQuery();
            } catch (OracleException oex) {
                if (oex.Code == 955) {
                    throw new SqlCommandException("Cannot create index '" + _DefaultSchemaWithPrefix + indexName + " for table " + _DefaultSchemaWithPrefix + tableName + "' because it already exists!", strSql, this, SqlCommandErrorCode.IndexAlreadyExists, oex);
                } else {
                    CheckDefaultSqlExceptions(oex, strSql, "INDEX " + tableName + "." + indexName);
                    throw;
                }
            } catch {
                throw;
            }
            ClearCommand();
        }

        public override void DropIndex(String tableName, String indexName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(indexName)) {
                throw new ArgumentNullException("indexName");
            }
            CreateCommand();
            // Oracle index names are unique within a schema, so DROP INDEX names only the index
            // and the table name takes no part in the statement.
            string strSql = "drop index " + _DefaultSchemaWithPrefix + indexName;
            ExecuteNQ(strSql);
        }

        public override bool ExistsTrigger(string triggerName) {
            if (String.IsNullOrWhiteSpace(triggerName)) {
                throw new ArgumentNullException("triggerName");
            }
            bool bExists = false;
            // upper() on the column together with ToUpper on the value matches names in any case.
            // dba_triggers has no owner filter here, so a trigger in any schema counts.
            String strSql = "select trigger_name from dba_triggers where upper(trigger_name)=:triggername";
            CreateCommand();
            AddParameter("triggername", GarletixDBType.Varchar, triggerName.ToUpper());
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }

        public override void DropTrigger(string triggerName) {
            if (String.IsNullOrWhiteSpace(triggerName)) {
                throw new ArgumentNullException("triggerName");
            }
            CreateCommand();
            // Unlike DropView and DropIndex, no schema prefix is added, so Oracle resolves the
            // name in the connected user's schema unless the caller passes it qualified.
            String strSql = "drop trigger " + triggerName;
            ExecuteCommand(strSql);
        }

        public override IEnumerable<DBTrigger> GetTriggers() {
            // Maps every dba_triggers row into a DBTrigger. Only properties whose DbField
            // attribute names "DBA_TRIGGERS" as their table get values.
            string sql = "SELECT * FROM dba_triggers";
            return FillDTOs<DBTrigger>(sql, "DBA_TRIGGERS");
        }

        public override bool ExistsView(string viewName) {
            if (String.IsNullOrWhiteSpace(viewName)) {
                throw new ArgumentNullException("viewName");
            }
            
            bool bExists = false;
            // all_views covers the views the current user can see, in any schema, and the name is
            // matched without regard to case.
            String strSql = "select view_name from all_views where upper(view_name)=:viewname";
            CreateCommand();
            AddParameter("viewname", GarletixDBType.Varchar, viewName.ToUpper());
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }

        public override void DropView(string viewName) {
            if (String.IsNullOrWhiteSpace(viewName)) {
                throw new ArgumentNullException("viewName");
            }

            CreateCommand();
            String strSql = "drop view " + _DefaultSchemaWithPrefix + viewName;
            ExecuteCommand(strSql);
        }

        /// <summary>
        /// Returns each column that has a default, with the default as text. data_default holds the
        /// expression as written in the DDL, so a string default comes back with its quotes.
        /// TrimEnd removes trailing blanks only; for example, "'N' " becomes "'N'".
        /// </summary>
        public override DefaultValueCollection GetDefaultValues(string tableName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            DefaultValueCollection lstDefaultValues = new DefaultValueCollection();
            CreateCommand();
            String strSql = "select column_name,data_default from dba_tab_columns where table_name=:table_name and not data_default is null";
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            // The table name is not upper-cased here, so it must be given as stored in the
            // dictionary, normally upper case.
            using (IDataReader dr = ExecuteReader(strSql)) {
                if (dr != null) {
                    while (dr.Read()) {
                        DefaultValue dv = new DefaultValue { ColumnName = dr["column_name"].ToString(), Value = dr["data_default"].ToString().TrimEnd(new char[] { ' ' }) };
                        lstDefaultValues.Add(dv);
                    }
                    dr.Close();
                }
            }
            return lstDefaultValues;
        }

        /// <summary>
        /// Unlike GetDefaultValues, the first value is returned as the provider gives it, without
        /// ToString or trimming, and null is returned when no row matches. Neither name is
        /// upper-cased.
        /// </summary>
        public override Object GetDefaultValue(string tableName, string columnName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            Object objDefaultValue = null;
            CreateCommand();
            String strSql = "select data_default from dba_tab_columns where table_name=:table_name and column_name=:column_name and not data_default is null";
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            AddParameter("column_name", GarletixDBType.Varchar, columnName);
            using (IDataReader dr = ExecuteReader(strSql)) {
                if (dr != null) {
                    if (dr.Read()) {
                        objDefaultValue = dr[0];
                    }
                    dr.Close();
                }
            }
            return objDefaultValue;
        }

        /// <summary>
        /// Runs the shared command as a non-query and returns the provider's row count. Error codes
        /// known to CheckDefaultSqlExceptions become SqlCommandExceptions. After success and
        /// failure alike, the finally block decides whether the command survives.
        /// </summary>
        public override int ExecuteNQ(String sqlText) {
            int iRes = 0;
            SetCommandText(sqlText);
            try {
                iRes = command.ExecuteNonQuery();
            } catch (OracleException oex) {
                CheckDefaultSqlExceptions(oex, sqlText);
                throw;
            } catch (Exception) {
                throw;
            } finally {
                bool bFlag = false;
                // If any output parameter exists, the command is kept so that the caller can read
                // its values afterwards. The caller then has to call ClearCommand.
                foreach (OracleParameter Parm in Command.Parameters) {
                    if (Parm.Direction == ParameterDirection.Output) {
                        bFlag = true;
                        break;
                    }
                }
                if (!bFlag) {
                    ClearCommand();
                }
            }
            return iRes;
        }

        /// <summary>
        /// Returns the first column of the first row: null when there is no row, and DBNull when
        /// the value is NULL, which is why callers here test for both.
        /// </summary>
        public override Object ExecuteSC(String sqlText) {
            Object retval = null;
            SetCommandText(sqlText);
            try {
                retval = command.ExecuteScalar();
            } catch (OracleException oex) {
                // On this error code the scalar is read again as a provider-specific OracleNumber
                // and rounded, instead of failing.
                if (oex.Code == 22053) {  //http://ora-22053.ora-code.com/
                    retval = ExecuteSCOracle(sqlText);
                } else if (oex.Code == 957) {
                    // For this code the command's parameters are checked for repeated names, and
                    // an exception listing them is thrown. retval is never returned on this path.
                    CheckDoubleParameters("ExecuteSC", sqlText, oex);
                } else {
                    throw;
                }
            } catch (Exception) {
                throw;
            } finally {
                // The finally runs only after the ExecuteSCOracle retry, so the retry still finds
                // the command with its text and parameters.
                ClearCommand();
            }
            return retval;
        }

        /// <summary>
        /// Runs the command's current text a second time through ExecuteOracleScalar, which returns
        /// provider types such as OracleNumber instead of converting to decimal. sqlText only
        /// serves the error message.
        /// </summary>
        private object ExecuteSCOracle(String sqlText) {
            Object retval = null;
            try {
                retval = command.ExecuteOracleScalar();
                // Only OracleNumber results are rounded here. Any other provider type is returned
                // as it is.
                if (retval is OracleNumber) {   //not all fields can be executed yet!
                    OracleNumber oraNumber = (OracleNumber)retval;
                    if (!oraNumber.Equals(OracleNumber.Zero)) {
                        //remove all behind dots based on size of number!
                        int decimalPosition = Convert.ToInt32(Math.Floor((double)OracleNumber.Log10(OracleNumber.Abs(oraNumber))));
                        // Values below 1 would give a negative position and more than 26 decimals,
                        // so the position is floored at 0.
                        if (decimalPosition < 0) decimalPosition = 0; // minimal value over hight database life

                        // From 10^26 upward the position is capped at 26, so such values are
                        // rounded to 0 decimals.
                        if (decimalPosition > 26) decimalPosition = 26; // maximale value for given Database Type
                        // Example: 12345.678 has a Log10 of about 4.09, so the position is 4 and
                        // the value is rounded to 22 decimals before the cast to double. A zero
                        // skips this block and is returned as an OracleNumber, since Log10 of zero
                        // has no finite value.
                        retval = (double)OracleNumber.Round(oraNumber, 26 - decimalPosition);
                    }
                }
            } catch (OracleException oex) {
                if (oex.Code == 957) {
                    CheckDoubleParameters("ExecuteSCOracle", sqlText, oex);
                } else {
                    throw;
                }
            } catch(Exception) {
                throw;
            }
            return retval;
        }
        
        /// <summary>
        /// ExecuteSC clears the command, so parameters have to be added again before another Exists
        /// call.
        /// </summary>
        public override bool Exists(string sqlText) {
            bool bRes = false;
            // A query returning DBNull still counts as existing. Only no row at all yields false.
            if (ExecuteSC(sqlText) != null) {
                bRes = true;
            }
            return bRes;
        }

        public override int ExecuteCommand(String sqlText) {
            return ExecuteNQ(sqlText);
        }

        public override IDataReader ExecuteReader(String sqlText) {
            OracleDataReader odReader = null;
            SetCommandText(sqlText);
            try {
                // The default CommandBehavior is used, so closing the reader leaves the connection
                // open for the next statement.
                odReader = command.ExecuteReader();
            } catch (OracleException oex) {
                if (oex.Code == 957) {
                    CheckDoubleParameters("ExecuteReader", sqlText, oex);
                } else {
                    throw;
                }
            } catch (Exception) {
                throw;
            } finally {
                // The command is released while the reader is still open. The reader stays usable
                // because it holds its own reference. Callers must dispose it.
                ClearCommand();
            }
            return odReader;
        }

        /// <summary>
        /// Copies the reader into a DataTable named "Table" by hand. Columns take upper-cased
        /// names, null rule, uniqueness and string length from GetSchemaTable, and each value is
        /// fetched singly so an overflowing number can be rounded per cell.
        /// </summary>
        public override DataTable FillTable(String sqlText) {
            DataTable dtResult = null;
            // The reader may be null when a double-parameter error has been turned into an
            // exception. That case throws, so null is only passed through defensively.
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    dtResult = new DataTable("Table");
                    foreach (DataRow drCol in odReader.GetSchemaTable().Rows) {
                        // Because names are upper-cased, result columns that differ only in case
                        // collide and Columns.Add throws DuplicateNameException; aliases in the
                        // SQL avoid that.
                        DataColumn colTable = dtResult.Columns.Add(drCol["ColumnName"].ToString().ToUpper(), (Type)drCol["DataType"]);
                        colTable.AllowDBNull = Converter.ParseBool(drCol["AllowDBNull"]);
                        // A column the provider reports as unique gets a UniqueConstraint, so a
                        // repeated value in it makes Rows.Add throw ConstraintException.
                        colTable.Unique = Converter.ParseBool(drCol["IsUnique"]);
                        if (colTable.DataType == typeof(String)) {
                            // MaxLength is set for string columns only; a longer value then fails
                            // when the row is added.
                            colTable.MaxLength = Converter.ParseInt(drCol["ColumnSize"]);
                        }
                    }

                    while (odReader.Read()) {
                        Object[] objRow = new Object[odReader.FieldCount];
                        for (int i = 0; i < odReader.FieldCount; i++) {
                            object Value = null;
                            try {
                                Value = odReader.GetValue(i);
                                objRow[i] = Value;
                            } catch (OracleException oex) {
                                // Same 26-significant-digit rounding as ExecuteSCOracle, but
                                // stored as decimal. A zero value leaves the cell null in objRow.
                                if (oex.Code == 22053) {
                                    OracleNumber oraNumber = odReader.GetOracleNumber(i);
                                    if (!oraNumber.Equals(OracleNumber.Zero)) {
                                        //remove all behind dots based on size of number!
                                        int decimalPosition = Convert.ToInt32(Math.Floor((double)OracleNumber.Log10(OracleNumber.Abs(oraNumber))));
                                        if (decimalPosition < 0) decimalPosition = 0; // minimal value over hight database life

                                        if (decimalPosition > 26) decimalPosition = 26; // maximale value for given Database Type
                                        objRow[i] = (decimal)OracleNumber.Round(oraNumber, 26 - decimalPosition);
                                    }
                                } else {
                                    throw;
                                }
                            } catch (ArgumentOutOfRangeException argex) {
                                // The column name is appended because the provider message alone
                                // doesn't say which column failed.
                                throw new Exception(argex.Message + " [ at columnname \"" + dtResult.Columns[i].ColumnName + "\" ]", argex);
                            } catch {
                                throw;
                            }
                        }
                        // Rows.Add takes the array by position, which matches the column order
                        // built from the schema table.
                        dtResult.Rows.Add(objRow);
                    }

                    odReader.Close();
                    // Every row is marked Unchanged, so the table doesn't show up as pending
                    // inserts to a later adapter Update.
                    dtResult.AcceptChanges();
                }
            }
            // The command and adapter are dropped after reading, so the next call starts clean.
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return dtResult;
        }

        /// <summary>
        /// Same reader loop as FillTable, but only names and types come from the schema table, so
        /// no null, unique or length rules are enforced on the rows.
        /// </summary>
        public override DataTable FillTableWithoutSchema(string sqlText) {
            DataTable dtResult = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    dtResult = new DataTable("Table");
                    foreach (DataRow drCol in odReader.GetSchemaTable().Rows) {
                        dtResult.Columns.Add(drCol["ColumnName"].ToString().ToUpper(), (Type)drCol["DataType"]);
                    }
                    while (odReader.Read()) {
                        Object[] objRow = new Object[odReader.FieldCount];
                        for (int i = 0; i < odReader.FieldCount; i++) {
                            try {
                                Object Value = odReader.GetValue(i);
                                objRow[i] = Value;
                            } catch (OracleException oex) {
                                if (oex.Code == 22053) {
                                    OracleNumber oraNumber = odReader.GetOracleNumber(i);
                                    if (!oraNumber.Equals(OracleNumber.Zero)) {
                                        //remove all behind dots based on size of number!
                                        int decimalPosition = Convert.ToInt32(Math.Floor((double)OracleNumber.Log10(OracleNumber.Abs(oraNumber))));
                                        if (decimalPosition < 0) decimalPosition = 0; // minimal value over hight database life

                                        if (decimalPosition > 26) decimalPosition = 26; // maximale value for given Database Type
                                        // Unlike FillTable, this path stores double rather than
                                        // decimal.
                                        objRow[i] = (double)OracleNumber.Round(oraNumber, 26 - decimalPosition);
                                    }
                                } else {
                                    throw;
                                }
                            } catch (ArgumentOutOfRangeException argex) {
                                throw new Exception(argex.Message + " [ at columnname \"" + dtResult.Columns[i].ColumnName + "\" ]", argex);
                            } catch {
                                throw;
                            }
                        }
                        dtResult.Rows.Add(objRow);
                    }
                    odReader.Close();
                    dtResult.AcceptChanges();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return dtResult;
        }

        /// <summary>
        /// Reads at most one row through FillDTOs, with maxCount 1, and returns it. When the query
        /// gives no row it returns default(T), which is null for a class.
        /// </summary>
        public override T FillDTO<T>(String sqlText, String tableName, bool ignoreMissingColumns = false) {
            T dto = default(T);
            List<T> lstDtos = FillDTOs<T>(sqlText, tableName, ignoreMissingColumns, 1);
            if ((lstDtos != null) && (lstDtos.Count > 0)) {
                dto = lstDtos[0];
            }
            return dto;
        }

        /// <summary>
        /// Each row becomes a new T filled by FillDTOInternal for tableName. The command and
        /// adapter are cleared afterwards, so parameters must be added again for the next call.
        /// </summary>
        public override List<T> FillDTOs<T>(String sqlText, String tableName, bool ignoreMissingColumns = false, int? maxCount = null) {
            List<T> lstDtos = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    lstDtos = new List<T>();
                    // Zero or a negative maxCount means no limit. FillDTO passes 1 to stop after
                    // the first row.
                    if ((maxCount != null) && (maxCount < 1)) {
                        maxCount = null; // maxCount<=0 => no read limit
                    }
                    // The count is checked before Read(), so no extra row is consumed once the
                    // limit is reached.
                    while (((maxCount == null) || (lstDtos.Count < maxCount)) && odReader.Read()) {
                        T dto = new T();
                        FillDTOInternal(odReader, dto, null, tableName, ignoreMissingColumns);
                        lstDtos.Add(dto);
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return lstDtos;
        }

        /// <summary>
        /// Reflects over all instance properties, public and non-public. A property with DbField
        /// attributes is set from the reader column of the first attribute matching tableName and
        /// basePropertyName; a class-typed property without them is filled recursively. Example:
        /// Order has a property Customer of type CustomerDto, whose Name carries DbField with table
        /// "ORDERS", BaseProperty "Customer" and column "CUST_NAME". Name is then filled only when
        /// reached through Order.Customer.
        /// </summary>
        private void FillDTOInternal(OracleDataReader reader, object dto, string basePropertyName, String tableName, bool ignoreMissingColumns = false) {
            if (dto != null) {
                PropertyInfo[] propInfo = dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (PropertyInfo property in propInfo) {
                    object[] DbFields = property.GetCustomAttributes(typeof(DbFieldAttribute), false);
                    if (DbFields.Length > 0) {
                        foreach (DbFieldAttribute dbFieldAttribute in DbFields) {
                            // A property is filled only from attributes whose TableName matches
                            // the requested one. Among those, only an attribute with no
                            // BaseProperty or a matching BaseProperty is used, so nested DTOs bind
                            // only their own columns.
                            if (dbFieldAttribute.TableName == tableName) {
                                if (string.IsNullOrEmpty(dbFieldAttribute.BaseProperty) || basePropertyName == dbFieldAttribute.BaseProperty) {
                                    string columnName = dbFieldAttribute.ColumnName;
                                    object value = null;
                                    bool bFieldExists = true;
                                    // With ignoreMissingColumns, a column absent from the reader
                                    // is skipped instead of throwing. The name comparison here is
                                    // case-sensitive.
                                    if (ignoreMissingColumns) {
                                        bFieldExists = false;
                                        for (int i = 0; i < reader.FieldCount; i++) {
                                            if (reader.GetName(i) == columnName) {
                                                bFieldExists = true;
                                                break;
                                            }
                                        }
                                    } else if (dbFieldAttribute.RequiredStructureVersion != null) {
                                        if (GetDatabaseStructureVersion() < dbFieldAttribute.RequiredStructureVersion) {
                                            bFieldExists = false;
                                            for (int i = 0; i < reader.FieldCount; i++) {
                                               // Here the reader name is upper-cased before
                                               // comparing, unlike the ignoreMissingColumns branch,
                                               // so the attribute's ColumnName must be upper case
                                               // to be found. Example: ColumnName "Name" never
                                               // equals "NAME", and the property is skipped.
                                               if (reader.GetName(i).ToUpper() == columnName) { 
                                                   bFieldExists = true;
                                                   break;
                                               }
                                            }
                                        }
                                    }
                                    // break leaves the attribute loop, so the property keeps its
                                    // current value. Later attributes on the same property are not
                                    // tried.
                                    if (!bFieldExists) break;
                                    try {
                                        // Reading by name uses the reader's lookup. A name absent
                                        // from the result set lands in the general handler below,
                                        // whose message names the column.
                                        value = reader[columnName];
                                    } catch (OracleException oex) {
                                        // Oversized numbers are rounded as in ExecuteSCOracle. Any
                                        // other OracleException leaves value null and the property
                                        // unchanged.
                                        if (oex.Code == 22053) {
                                            int ordinal = reader.GetOrdinal(columnName);
                                            OracleNumber oraNumber = reader.GetOracleNumber(ordinal);
                                            if (!oraNumber.Equals(OracleNumber.Zero)) {
                                                //remove all behind dots based on size of number!
                                                int decimalPosition = Convert.ToInt32(Math.Floor((double)OracleNumber.Log10(OracleNumber.Abs(oraNumber))));
                                                if (decimalPosition < 0) decimalPosition = 0; // minimal value over hight database life
                                                if (decimalPosition > 26) decimalPosition = 26; // maximale value for given Database Type
                                                value = (double)OracleNumber.Round(oraNumber, 26 - decimalPosition);
                                            }
                                        }
                                    } catch (ArgumentOutOfRangeException argex) {
                                        string errorMessage = "FillDTOs<T>()" + Environment.NewLine
                                            + "Type of T: " + dto.GetType() + Environment.NewLine
                                            + "ColumnName: " + columnName + Environment.NewLine
                                            + argex.Message + Environment.NewLine
                                            + argex.Source + Environment.NewLine
                                            + argex.StackTrace;
                                        // With an entry assembly the error goes to the event log.
                                        // Otherwise, as when hosted without one, a DBEvents event
                                        // is raised. Either way the property stays unset and
                                        // reading continues.
                                        if (Assembly.GetEntryAssembly() != null) {
                                            EventLog.WriteEntry(errorMessage);
                                        } else {
                                            DBEvents e = new DBEvents(errorMessage, this, 100001);
                                            e.Raise();
                                        }
                                        value = null;
                                    } catch (Exception ex) {
                                        // Only the message text is carried into the new exception;
                                        // the original is not attached as its inner exception.
                                        throw new Exception("Error reading column '" + columnName + "', maybe it's not available in DataReader!!" + Environment.NewLine + ex.Message);
                                    }
                                    // NULL and DBNull leave the property at its default, so the
                                    // DTO converter never sees DBNull.
                                    if ((value == null) || (value == DBNull.Value)) {
                                        break;
                                    }
                                    // After a value is set, break ends the attribute loop, so the
                                    // first matching attribute decides the property.
                                    DTOConverter.SetValue(dto, property, value, dbFieldAttribute);
                                    break;
                                }
                            }
                        }
                    } else if (property.PropertyType.IsClass && property.PropertyType.Name != "String") {
                        if (property.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0) {
                            object subDto = property.GetValue(dto, null);
                            if (subDto == null) {
                                // A null nested object is created only if the property is writable
                                // and marked DbFieldSubClass. Otherwise it is left null and not
                                // filled.
                                if (property.CanWrite && property.GetCustomAttributes(typeof(DbFieldSubClassAttribute), false).Length > 0) {
                                    // CreateInstance needs a public parameterless constructor on
                                    // the property type and throws MissingMethodException
                                    // otherwise.
                                    subDto = Activator.CreateInstance(property.PropertyType);
                                    property.SetValue(dto, subDto, null);
                                };
                            }
                            // Collections are not recursed into. The property name becomes the
                            // base property that the nested attributes must name.
                            if ((subDto != null) && !(subDto is IEnumerable)) {
                                // ignoreMissingColumns is not passed on, so nested DTOs use the
                                // default of false.
                                FillDTOInternal(reader, subDto, property.Name, tableName);
                            }
                        }
                    }
                }
            }
        }
        
        public override DataSet FillDataSet(String sqlText) {
            return FillDataSet(sqlText, false);
        }

        public override DataSet FillDataSetCaseSensitive(string sqlText) {
            return FillDataSet(sqlText, true);
        }

        /// <summary>
        /// Fills through _adapter, reusing one left by CreateAdapter or building one over the
        /// shared command. A numeric overflow on the first Fill triggers a second Fill with
        /// provider types, which ConvertProviderSpecificTypes turns into .NET types. The command
        /// and adapter are cleared at the end.
        /// </summary>
        private DataSet FillDataSet(String sqlText, bool caseSensitive) {
            DataSet dsRes = null;
            if (_adapter == null) {
                _adapter = new OracleDataAdapter(command);
            }
            if (_adapter != null) {
                dsRes = new DataSet();
                // The text goes onto the adapter's SelectCommand. Unless SetSelectStatement
                // replaced it, this is the shared command, so parameters added to that command
                // beforehand are sent with the query.
                _adapter.SelectCommand.CommandText = sqlText;
                if (_trans != null) {                    
                    _adapter.SelectCommand.Transaction = _trans;
                }
                // The adapter's select timeout is fixed at 140 seconds, independent of
                // DefaultCommandTimeout.
                _adapter.SelectCommand.CommandTimeout = 140;
                bool isDoubleScaleProblem = false;
                try {
                    dsRes.CaseSensitive = caseSensitive;
                    _adapter.Fill(dsRes);
                } catch (OracleException oex) {  //http://ora-22053.ora-code.com/
                    // Both this error code and a scale-out-of-range argument error lead to a
                    // second fill with provider-specific types, which are then converted to .NET
                    // types.
                    if (oex.Code == 22053) {
                        isDoubleScaleProblem = true;
                    } else {
                        // Other Oracle errors are rethrown with the message only, so the Oracle
                        // error code is not kept.
                        throw new Exception(oex.Message);
                    }
                } catch (ArgumentOutOfRangeException aex) {
                    if (aex.ParamName == "scale") {
                        isDoubleScaleProblem = true;
                    } else {
                        throw;
                    }
                }
                // The first DataSet is discarded because the failed Fill may already have put rows
                // into it.
                if (isDoubleScaleProblem) {
                    dsRes = new DataSet();
                    dsRes.CaseSensitive = caseSensitive;
                    // Provider-specific types avoid converting each value to a .NET decimal during
                    // the fill. ConvertProviderSpecificTypes then does that conversion column by
                    // column.
                    _adapter.ReturnProviderSpecificTypes = true;
                    // ReturnProviderSpecificTypes stays set on this adapter until the ClearCommand
                    // below drops the adapter.
                    _adapter.Fill(dsRes);
                    dsRes = ConvertProviderSpecificTypes(dsRes);
                }
                // Unless the caller asked for case sensitivity, column names are upper-cased with
                // the invariant culture, so lookups don't depend on the case in the SQL text.
                if ((dsRes != null) && !caseSensitive) {
                    foreach (System.Data.DataTable tbl in dsRes.Tables) {
                        foreach (System.Data.DataColumn col in tbl.Columns) {
                            col.ColumnName = col.ColumnName.ToUpperInvariant();
                        }
                    }
                }
                // Dropping the adapter as well means the next fill starts with a new adapter over
                // a new command.
                ClearCommand();
            } else {
                DataTable dtRes = FillTable(sqlText);
                if (dtRes != null) {
                    dtRes.TableName = "Table";
                    dsRes = new DataSet();
                    dsRes.Tables.Add(dtRes);
                }
            }
            return dsRes;

        }

        /// <summary>
        /// Pages through the adapter's Fill with startRecord and maxRecords into a table named
        /// "TABLE". Example: startRecord 20 and maxRecords 10 keep rows 21 to 30, because
        /// startRecord counts from zero.
        /// </summary>
        public override DataSet FillDataSet(String sqlText, int startRecord, int maxRecords) {
            DataSet dsRes = null;
            if (_adapter == null) {
                _adapter = new OracleDataAdapter(command);
            }
            if (_adapter != null) {
                SetCommandText(sqlText);
                // The command and adapter stay set when this method returns. Call CreateCommand or
                // ClearCommand before adding parameters for an unrelated statement, or the
                // parameters are added to this one.
                command.CommandTimeout = 140;
                _adapter.SelectCommand = command;
                dsRes = new DataSet();
                DataTable tbl = new DataTable("TABLE");
                dsRes.Tables.Add(tbl);
                // startRecord and maxRecords page on the client side. The adapter still executes
                // the full statement and skips rows.
                _adapter.Fill(dsRes, startRecord, maxRecords, "TABLE");
                if (dsRes != null) {
                    foreach (System.Data.DataTable tbl2 in dsRes.Tables) {
                        foreach (System.Data.DataColumn col in tbl2.Columns) {
                            col.ColumnName = col.ColumnName.ToUpperInvariant();
                        }
                    }
                }
            } else {
                throw new Exception("Error at FillDataSet: No DataAdapter created!");
            }
            return dsRes;
        }

        /// <summary>
        /// Returns the first column of each row as text. A NULL gives an empty string, because
        /// DBNull.ToString returns one.
        /// </summary>
        public override List<String> FillListString(String sqlText) {
            List<String> result = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    result = new List<String>();
                    while (odReader.Read()) {
                        String value = null;
                        value = odReader.GetValue(0).ToString();
                        result.Add(value);
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return result;
        }

        /// <summary>
        /// Each first-column value must be the text of a Guid. A NULL gives an empty string, which
        /// makes new Guid throw FormatException and stops the read.
        /// </summary>
        public override List<Guid> FillListGuid(String sqlText) {
            List<Guid> lstGuids = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    lstGuids = new List<Guid>();
                    while (odReader.Read()) {
                        lstGuids.Add(new Guid(odReader.GetValue(0).ToString()));
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return lstGuids;
        }

        /// <summary>
        /// Unlike FillListLong, a null result is still added, so the list keeps one entry per row.
        /// An overflowing number gets the same magnitude rounding as FillTable and is returned as
        /// decimal.
        /// </summary>
        public override List<Decimal?> FillListDecimal(string sqlText) {
            List<Decimal?> result = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    result = new List<Decimal?>();
                    while (odReader.Read()) {
                        Decimal? value = null;
                        try {
                            // GetValue is where the provider converts to decimal, so an overflow
                            // surfaces inside this try.
                            value = Converter.ParseDecimalN(odReader.GetValue(0));
                        } catch (OracleException oex) {
                            if (oex.Code == 22053) {
                                OracleNumber oraNumber = odReader.GetOracleNumber(0);
                                if (!oraNumber.Equals(OracleNumber.Zero)) {
                                    //remove all behind dots based on size of number!
                                    int decimalPosition = Convert.ToInt32(Math.Floor((double)OracleNumber.Log10(OracleNumber.Abs(oraNumber))));
                                    if (decimalPosition < 0) decimalPosition = 0; // minimal value over hight database life

                                    if (decimalPosition > 26) decimalPosition = 26; // maximale value for given Database Type
                                    value = (Decimal)(OracleNumber.Round(oraNumber, 26 - decimalPosition));
                                }
                            } else {
                                throw;
                            }
                        } catch {
                            throw;
                        }
                        result.Add(value);
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return result;
        }

        /// <summary>
        /// Rows whose value ParseLongN turns into null are left out, so the list can be shorter
        /// than the row count.
        /// </summary>
        public override List<long> FillListLong(String sqlText) {
            List<long> result = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    result = new List<long>();
                    while (odReader.Read()) {
                        long? value = null;
                        value = Converter.ParseLongN(odReader.GetValue(0));
                        if (value.HasValue) {
                            result.Add(value.Value);
                        }
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return result;
        }

        /// <summary>
        /// Null results are kept, one entry per row.
        /// </summary>
        public override List<DateTime?> FillListDateTime(string sqlText) {
            List<DateTime?> result = null;
            using (OracleDataReader odReader = (OracleDataReader)ExecuteReader(sqlText)) {
                if (odReader != null) {
                    result = new List<DateTime?>();
                    while (odReader.Read()) {
                        DateTime? value = null;
                        value = Converter.ParseDateTimeN(odReader.GetValue(0));
                        result.Add(value);
                    }
                    odReader.Close();
                }
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return result;
        }


        /// <summary>
        /// Builds a Result root element with one Row element per row, numbered from 1 in a Number
        /// attribute, and elements Col1, Col2 and so on for the columns. Values are written with
        /// ToString, so NULL gives an empty element. Only the parameters are cleared afterwards;
        /// the command itself stays set.
        /// </summary>
        [Obsolete("Diese Methode ist veraltete! Bitte nicht mehr verwenden!!")]
        public override XmlDocument ExecuteRD(String sqlText) {
            SetCommandText(sqlText);
            OracleDataReader odReader = command.ExecuteReader();
            XmlDocument XMLResult = new XmlDocument();
            XmlNode oRoot = XMLResult.CreateNode(XmlNodeType.Element, "Result", "");
            XMLResult.AppendChild(oRoot);
            Int32 i = 1;
            while (odReader.Read()) {
                XmlNode oRow = XMLResult.CreateNode(XmlNodeType.Element, "Row", "");
                XmlNode oINumber = XMLResult.CreateNode(XmlNodeType.Attribute, "Number", "");
                oINumber.Value = i.ToString();
                oRow.Attributes.SetNamedItem(oINumber);
                oRoot.AppendChild(oRow);
                for (int j = 1; j <= odReader.FieldCount; j++) {
                    XmlNode oCol = XMLResult.CreateNode(XmlNodeType.Element, "Col" + j, "");
                    oCol.InnerText = odReader.GetValue(j - 1).ToString();
                    oRow.AppendChild(oCol);
                }
                i += 1;
            }
            odReader.Close();
            command.Parameters.Clear();

            return XMLResult;
        }

        //zum holen von BLOBs und CLOBs
        public override byte[] GetLobColumn(String sqlText) {
            // Reads the LOB in the first column of the first row completely into a new array, and
            // returns null when there is no row. It runs the command directly rather than through
            // ExecuteReader, so error 957 isn't translated and the command is cleared only after a
            // successful read.
            byte[] bArray = null;
            SetCommandText(sqlText);
            OracleDataReader odReader = null;
            using (odReader = command.ExecuteReader()) {
                if (odReader.Read()) {
                    OracleLob olBlobColumn = odReader.GetOracleLob(0);
                    // The byte array is sized to the whole LOB, and everything is read in one
                    // call.
                    int Length = Converter.ParseInt(olBlobColumn.Length);
                    // create array with length
                    bArray = new byte[Length];
                    // read binary from db twords array
                    olBlobColumn.Read(bArray, 0, Length);
                }
                odReader.Close();
            }
            ClearCommand(); // notwendig, damit die Verbindung wieder frei gegeben wird
            return bArray;
        }

        /// <summary>
        /// The caller must make sure a row exists, since the result of Read isn't checked. Exactly
        /// length bytes are requested, and the command isn't cleared afterwards.
        /// </summary>
        [Obsolete("Bitte diese Methode nicht mehr verwenden!")]
        public override byte[] GetLobColumn(string sqlText, int length) {
            byte[] bArray = null;
            SetCommandText(sqlText);
            OracleDataReader odReader = null;
            using (odReader = command.ExecuteReader()) {
                // create array with length
                bArray = new byte[length];
                // read binary from db twords array
                odReader.Read();
                OracleLob olBlobColumn = odReader.GetOracleLob(0);
                olBlobColumn.Read(bArray, 0, length);
                odReader.Close();
            }
            return bArray;
        }
        //Hier eine Lob in Datenbank schreiben

        public override bool SetLobColumn(string sqlText, byte[] buffer) {
            // Overwrites the LOB selected by sqlText with buffer. The first column must be a LOB
            // locator, and Oracle requires its row to be locked for writing, so sqlText normally
            // selects with FOR UPDATE. Failures roll back this method's own transaction and return
            // false instead of throwing.
            SetCommandText(sqlText);
            OracleTransaction LobTrans = null;
            OracleDataReader odReader = null;
            try {
                // wir brauchen auf alle Fälle eine Transaction für BLOB Data!!
                LobTrans = _conn.BeginTransaction();
                //jetzt noch dem Command die Transaction übergeben
                command.Transaction = LobTrans; ;
                //jetzt nur mehr den Reader holen
                odReader = command.ExecuteReader();
                // With no row, GetOracleLob throws and the catch returns false.
                odReader.Read();
                //Jetzt noch den OracleLob holen
                OracleLob olBlobColumn = odReader.GetOracleLob(0);
                //Prüfen ob ein Lob da ist
                if (!(olBlobColumn.IsNull)) {
                    //Wichtigster Befehl das Lob löschen
                    olBlobColumn.Erase();
                }
                //jetzt noch Batchprozess starten
                olBlobColumn.BeginBatch(OracleLobOpenMode.ReadWrite);
                //Jetzt binary ab in die Datenbank
                olBlobColumn.Write(buffer, 0, buffer.Length);
                //close Batch
                olBlobColumn.EndBatch();
                //jetzt noch Transaction committen
                LobTrans.Commit();
                //nachaufräumen close reader
                odReader.Close();
                return (true);
            } catch {
                // A transaction's Connection becomes null once it is committed, so a failure after
                // Commit, for example in Close, doesn't attempt a rollback.
                if (LobTrans != null && LobTrans.Connection != null) {
                    LobTrans.Rollback();
                }
                return (false);
            } finally {
                if (odReader != null) {
                    odReader.Close();
                }
                // The command still carries LobTrans. Dropping it keeps the next statement from
                // being bound to a finished transaction, since SetCommandText rebinds only when
                // _trans is set.
                ClearCommand();
            }
        }

        public override bool ExistsTable(String tableName) {
            bool bExists = false;
            if (String.IsNullOrEmpty(tableName)) {
                throw new ArgumentException("Table name cannot be null or empty", "tableName");
            }
            // The name is bound as given. Dictionary names of unquoted tables are upper case, so
            // "orders" finds nothing where "ORDERS" matches. Tables in any schema count.
            String strSql = "select table_name from dba_tables where table_name=:table_name";
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }

        public override Boolean ExistsIndex(String tableName, String indexName) {
            Boolean bExists = false;
            if (String.IsNullOrEmpty(tableName)) {
                throw new ArgumentException("Table name cannot be null or empty", "tableName");
            }
            if (String.IsNullOrEmpty(indexName)) {
                throw new ArgumentException("Index name cannot be null or empty", "indexName");
            }
            String strSql = "select index_name from dba_indexes where index_name=:index_name and table_name=:table_name";
            CreateCommand();
            AddParameter("index_name", GarletixDBType.Varchar, indexName);
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }

        public override Boolean ExistsSynonym(String tableName, String synonymName) {
            Boolean bExists = false;
            if (String.IsNullOrEmpty(tableName)) {
                throw new ArgumentException("Table name cannot be null or empty", "tableName");
            }
            if (String.IsNullOrEmpty(synonymName)) {
                throw new ArgumentException("Synonym name cannot be null or empty", "synonymName");
            }
            // Only public synonyms count, because owner is bound to PUBLIC. table_name is the
            // table the synonym points to.
            String strSql = "select synonym_name from dba_synonyms where table_name=:table_name and synonym_name=:synonym_name and owner=:owner";
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            AddParameter("synonym_name", GarletixDBType.Varchar, synonymName);
            AddParameter("owner", GarletixDBType.Varchar, "PUBLIC");
            Object obRes = ExecuteSC(strSql);
            if ((obRes != null) && (obRes != DBNull.Value)) {
                bExists = true;
            }
            return bExists;
        }
        #endregion

        #region basic Commands

        /// <summary>
        /// Always replaces the current command, dropping any parameters on it. The usual order is
        /// CreateCommand, then AddParameter calls, then one Execute or Fill call, which clears the
        /// command again.
        /// </summary>
        public override void CreateCommand() {
            _command = _conn.CreateCommand();
            _command.CommandTimeout = DefaultCommandTimeout;
            if (_trans != null) {
                _command.Transaction = _trans;
            }
        }

        public override void CreateCommand(CommandType commandType) {
            // CreateCommand replaces any existing command, so parameters added before this call
            // are lost.
            CreateCommand();
            _command.CommandType = commandType;
        }
        

        /// <summary>
        /// Sets only the text. The Execute methods set it again through SetCommandText, which also
        /// binds the transaction.
        /// </summary>
        public override void CommandText(String sqlText) {
            command.CommandText = sqlText;
        }

        public override void CancelCommand() {
            // With no command set, the property creates one first, so the call then cancels
            // nothing that is running.
            command.Cancel();
        }

        /// <summary>
        /// Drops references only; the command isn't disposed. The adapter goes too, so statements
        /// set up with CreateAdapter or the Set...Statement methods are lost.
        /// </summary>
        public override void ClearCommand() {
            _command = null;
            _adapter = null;
        }

        /// <summary>
        /// Undefined sends the value through AddWithValue, which leaves the choice of Oracle type
        /// to the provider, based on the .NET value.
        /// </summary>
        [Obsolete("AddParameter benötigt aus Performancegründen den Datentyp. Bitte die Überladung mit Datentyp verwenden!", false)]
        public override void AddParameter(String parameterName, Object value) {
            AddParameter(parameterName, GarletixDBType.Undefined, value);
        }

        /// <summary>
        /// Guids are sent as their string form, to match the varchar2(36) column type.
        /// </summary>
        public override void AddParameter(String parameterName, GarletixDBType dbType, Object value) {
            if (dbType != GarletixDBType.Undefined) {
                // A GarletixDBType without an entry in the parameter map throws
                // KeyNotFoundException here, before anything is added.
                OracleType oraType = _ColumnTypeDbTypeConverter[dbType];
                if (dbType == GarletixDBType.Guid) {
                    value = value.ToString();
                }
                // On AL32UTF8 databases, varchar parameters are bound as NVarChar. The result is
                // cached per data source by GetUnicode.
                if (GetUnicode() && dbType == GarletixDBType.Varchar) {
                    oraType = OracleType.NVarChar;
                }
                // Add creates a new parameter on each call, so adding the same name twice leaves
                // two entries. CheckDoubleParameters lists them when Oracle answers with error
                // 957.
                command.Parameters.Add(parameterName, oraType).Value = value;
            } else {
            // use value Type from Oracle
            command.Parameters.AddWithValue(parameterName, value);
            }
        }
       
        /// <summary>
        /// Undefined is refused rather than mapped to its Cursor entry. ExecuteSC and ExecuteReader
        /// clear the command in finally whatever its parameters, so output values can be read only
        /// after ExecuteNQ or ExecuteCommand.
        /// </summary>
        public override void AddOutParameter(String parameterName, GarletixDBType dbType) {
            if (dbType == GarletixDBType.Undefined) {
                throw new NotSupportedException("Parameter 'GarletixDBType.Undefined' is not supported!");
            }
            OracleType oraType = _ColumnTypeDbTypeConverter[dbType];
            if (GetUnicode() && dbType == GarletixDBType.Varchar) {
                oraType = OracleType.NVarChar;
            }
            command.Parameters.Add(parameterName, oraType).Direction = ParameterDirection.Output;            
        }

        /// <summary>
        /// A null array is bound as DBNull.Value, which writes NULL into the column.
        /// </summary>
        public override void AddBlobParameter(string parameterName, byte[] value) {
            if (value != null) {
                command.Parameters.Add(parameterName, OracleType.Blob).Value = value;
            } else {
                command.Parameters.Add(parameterName, OracleType.Blob).Value = DBNull.Value;
            }
        }

        /// <summary>
        /// The new command replaces the shared one, so AddParameter calls made after this also go
        /// to the adapter's select command. A later CreateCommand would separate the two again.
        /// </summary>
        public override void CreateAdapter(string sqlSelect) {
            // The adapter's select command is not bound to the current transaction here.
            // SetSelectStatement is the method that binds it.
            command = new OracleCommand(sqlSelect, _conn);
            _adapter = new OracleDataAdapter(command);
        }


        public override void AddSelectParameter(String parameterName, String parameterType, Object value) {
            // _adapter must exist, from CreateAdapter or from a fill that hasn't cleared it yet;
            // otherwise this throws NullReferenceException. The type string goes through
            // ConvertStringToType.
            _adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType)).Value = value;
        }

        public override void AddSelectParameter(String parameterName, String parameterType, int size, String column) {
            // This overload sets a size and a source column instead of a value.
            _adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void AddInsertParameter(String parameterName, String parameterType, int size, String column) {
            // InsertCommand is null on a new adapter, so SetInsertStatement must come first. The
            // parameter takes its value from the source column of each inserted row.
            _adapter.InsertCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void AddUpdateParameter(String parameterName, String parameterType, int size, String column) {
            // UpdateCommand is null on a new adapter, so SetUpdateStatement must come first. The
            // parameter takes its value from the source column of each modified row.
            _adapter.UpdateCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void AddDeleteParameter(String parameterName, String parameterType, int size, String column) {
            // DeleteCommand is null on a new adapter, so SetDeleteStatement must come first.
            _adapter.DeleteCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
        }

        public override void SetSelectStatement(String sqlText) {
            // Unlike CreateAdapter, the new command is bound to the open transaction. It doesn't
            // replace the shared command, so its parameters come from AddSelectParameter, not
            // AddParameter.
            OracleCommand odCommand = new OracleCommand(sqlText, _conn);
            if (_trans != null) {
                odCommand.Transaction = _trans;
            }
            _adapter.SelectCommand = odCommand;
        }

        public override void SetInsertStatement(string sqlText) {
            // Each of these statements gets its own command on the same connection, bound to
            // _trans when one is open, so Update runs inside the caller's transaction.
            OracleCommand odCommand = new OracleCommand(sqlText, _conn);
            if (_trans != null) {
                odCommand.Transaction = _trans;
            }
            _adapter.InsertCommand = odCommand;
        }

        public override void SetUpdateStatement(string sqlText) {
            OracleCommand odCommand = new OracleCommand(sqlText, _conn);
            if (_trans != null) {
                odCommand.Transaction = _trans;
            }
            _adapter.UpdateCommand = odCommand;
        }

        public override void SetDeleteStatement(string sqlText) {
            OracleCommand odCommand = new OracleCommand(sqlText, _conn);
            if (_trans != null) {
                odCommand.Transaction = _trans;
            }
            _adapter.DeleteCommand = odCommand; 
        }

        /// <summary>
        /// AcceptChanges runs after a successful Update, so the rows no longer show as modified. If
        /// Update throws, the dataset keeps its pending changes.
        /// </summary>
        public override DataSet UpdateDataAdapter(DataSet ds) {
            // Update runs InsertCommand, UpdateCommand or DeleteCommand for each changed row. A
            // change whose command is missing makes it throw InvalidOperationException.
            _adapter.Update(ds);
            ds.AcceptChanges();
            // The adapter and its commands are dropped, so another update needs CreateAdapter and
            // the Set...Statement calls again.
            ClearCommand();
            return ds;
        }

        public override string GetAdapterCommandsForDebug() {
            // The select command is not part of the output. Without an adapter the result is an
            // empty string.
            string result = "";
            if (_adapter != null) {
                if (_adapter.InsertCommand != null) {
                    result += "InsertCommand: " + _adapter.InsertCommand.CommandText + Environment.NewLine;
                }
                if (_adapter.UpdateCommand != null) {
                    result += "UpdateCommand: " + _adapter.UpdateCommand.CommandText + Environment.NewLine;
                }
                if (_adapter.DeleteCommand != null) {
                    result += "DeleteCommand: " + _adapter.DeleteCommand.CommandText + Environment.NewLine;
                }
            }
            return result;
        }

        public override string ParseSQLSpecifics(string sqlText) {
            // Returns the text unchanged; statements and :name parameters go to Oracle as written.
            return sqlText;
        }

        public override string ParseParameter(string sqlText) {
            return sqlText;
        }
        #endregion

        public override ConstraintError GetConstraintError(string constraint_name) {
            // Joins the constraint to its columns and, for a foreign key, to the referenced
            // constraint and its columns. The LEFT JOINs keep a row when a part has no match. Only
            // the first row is mapped, through DbField attributes naming the table "X".
            CreateCommand();
            string sql = "SELECT a.constraint_name, a.table_name, b.column_name, "
                 + "c.constraint_name AS r_constraint_name, "
                 + "c.table_name AS r_table_name, d.column_name AS r_column_name "
                 + "FROM dba_constraints a "
                 + "LEFT JOIN dba_cons_columns b ON a.constraint_name = b.constraint_name "
                 + "LEFT JOIN dba_constraints c ON a.r_constraint_name = c.constraint_name "
                 + "LEFT JOIN dba_cons_columns d ON c.constraint_name = d.constraint_name "
                 + "WHERE a.constraint_name = :constraint_name";
            AddParameter("constraint_name", GarletixDBType.Varchar, constraint_name);
            return FillDTO<ConstraintError>(sql, "X");
        }

        #region tables and columns comments

        public override void AddOrUpdateTableComment(string tablename, string text) {
            try {
                // Example: the text "it's new" becomes the literal 'it''s new'. The table name is
                // concatenated into the statement as given.
                CreateCommand();
                // Single quotes are doubled to keep the comment a valid SQL literal. Null text
                // becomes an empty comment.
                ExecuteNQ("comment on table " + _DefaultSchemaWithPrefix + tablename + " is '" + (text ?? "").Replace("'", "''") + "'");
            } catch (Exception ex) {
                // Every failure is rethrown with the method name in front and the original kept as
                // the inner exception, as in the other comment methods.
                throw new Exception("Error at AddOrUpdateTableComment(): " + ex.Message, ex);
            }
        }

        public override string SelectTableComment(string tablename) {
            String retval = string.Empty;
            try {
                // all_tab_comments holds a row for each visible table, with NULL when there is no
                // comment. A missing table and an uncommented one therefore both give an empty
                // string. The name is matched as given.
                string strsql = "SELECT comments FROM all_tab_comments WHERE table_name = :table_name";
                CreateCommand();
                AddParameter("table_name", GarletixDBType.Varchar, tablename);
                object objres = ExecuteSC(strsql);
                if (objres != null && objres != DBNull.Value) {
                    retval = objres.ToString();
                }
            } catch (Exception ex) {
                throw new Exception("Error at SelectTableComment(): " + ex.Message, ex);
            }
            return retval;
        }

        public override DataTable SelectTableComments() {
            DataTable retval = null;
            try {
            // FillTable upper-cases the result names, so callers read TABLE_NAME and COMMENTS.
            String strsql = "SELECT table_name, comments FROM all_tab_comments WHERE comments IS NOT NULL ORDER BY table_name";
            CreateCommand();
            retval = FillTable(strsql);
            } catch (Exception ex) {
                throw new Exception("Error at SelectTableComments(): " + ex.Message, ex);
            }
            return retval;
        }

        public override void AddOrUpdateColumnComment(string tablename, string columnname, string text) {
            try {
                CreateCommand();
                // Quotes in text are doubled as in AddOrUpdateTableComment. Table and column names
                // are concatenated as given.
                ExecuteNQ("comment on column " + _DefaultSchemaWithPrefix + tablename + " ." + columnname + " is '" + (text ?? "").Replace("'", "''") + "'");
            } catch (Exception ex) {
                throw new Exception("Error at AddOrUpdateColumnComment(): " + ex.Message, ex);
            }
        }

        public override string SelectColumnComment(string tablename, string columnname) {
            string retval = "";
            try {
                string strsql = "select comments from all_col_comments where table_name=:tablename and column_name=:columnname";
                CreateCommand();
                AddParameter("tablename", GarletixDBType.Varchar, tablename);
                AddParameter("columnname", GarletixDBType.Varchar, columnname);
                object objres = ExecuteSC(strsql);
                if (objres != null && objres != DBNull.Value) {
                    retval = objres.ToString();
                }
            } catch (Exception ex) {
                throw new Exception("Error at SelectColumnComment(): " + ex.Message, ex);
            }
            return retval;
        }

        public override DataTable SelectColumnComments(string tablename) {
            DataTable retval = null;
            try {
                // The result, built by FillTable, has the columns COLUMN_NAME and COMMENTS,
                // ordered by column name.
                string strsql = "select column_name,comments from all_col_comments where table_name=:tablename and comments is not null order by column_name";
                CreateCommand();
                AddParameter("tablename", GarletixDBType.Varchar, tablename);
                retval = FillTable(strsql);
            } catch (Exception ex) {
                throw new Exception("Error at SelectColumnComments(): " + ex.Message, ex);
            }
            return retval;
        }
        #endregion

        #region sysColumn Functions

        /// <summary>
        /// Reads the type, length and nullability of one column. TableName and ColumnName in the
        /// result are the arguments as passed, not the dictionary spelling, and null is returned
        /// when no row matches.
        /// </summary>
        public override SysColumn GetSysColumn(String tablename, String columnname) {
            SysColumn tmpSysColumn = null;
            string sql = "select table_name as tbname,column_name as name,data_type as coltype,data_length as length,nullable as nulls from dba_tab_columns where table_name=:tbname and column_name=:name";
            CreateCommand();
            AddParameter("tbname", GarletixDBType.Varchar, tablename);
            AddParameter("name", GarletixDBType.Varchar, columnname);
            using (IDataReader dr = ExecuteReader(sql)) {
                if (dr != null) {
                    if (dr.Read()) {
                        // ConvertColumnType throws for types it doesn't map, such as RAW, so one
                        // unusual column makes the call fail.
                        string coltype = dr["coltype"].ToString();
                        tmpSysColumn = new SysColumn {
                            TableName = tablename,
                            ColumnName = columnname,
                            Length = Converter.ParseInt(dr["length"]),
                            ColumnType = ConvertColumnType(coltype),
                            AllowNulls = (dr["nulls"] != DBNull.Value) && (dr["nulls"].ToString() == "Y"),
                            DataType = coltype
                        };
                    }
                    dr.Close();
                }
            }
            return tmpSysColumn;
        }

        public override SysColumnCollection GetSysColumns(string[] tables) {
            if (tables == null || tables.Length == 0) {
                throw new ArgumentNullException("tables");
            }
            SysColumnCollection columnsCollection = new SysColumnCollection();
            // The virtual_column and hidden_column filters leave out the system-generated columns
            // that all_tab_cols lists besides the ordinary ones.
            String sql = "select column_name as name,table_name as tbname,data_type as coltype,data_length as length,nullable as nulls "
                                    + " from all_tab_cols where virtual_column='NO' and hidden_column='NO' and table_name in (";
            CreateCommand();

            // Example: tables { "ORDERS", "ITEMS" } end the query with "table_name in
            // (:tbname1,:tbname2)", bound to ORDERS and ITEMS.
            int i = 0;
            // One bind variable is created per table (:tbname1, :tbname2, ...), so the IN list
            // holds as many entries as the array. A blank entry throws before anything runs.
            foreach (string table in tables) {
                if (string.IsNullOrWhiteSpace(table)) {
                    throw new ArgumentNullException("tables.tablename");
                }
                i++;
                string tbname = "tbname" + i;
                if (i > 1) {
                    sql += ",";
                }
                sql += ":" + tbname;
                AddParameter(tbname, GarletixDBType.Varchar, table);
            }
            sql += ")";

            using (IDataReader dr = ExecuteReader(sql)) {
                if (dr != null) {
                    while (dr.Read()) {
                        // A type that ConvertColumnType doesn't map throws and ends the whole
                        // read.
                        string coltype = dr["coltype"].ToString();
                        var tmpSysColumn = new SysColumn {
                            TableName = dr["tbname"].ToString(),
                            ColumnName = dr["name"].ToString(),
                            Length = Converter.ParseInt(dr["length"]),
                            ColumnType = ConvertColumnType(coltype),
                            AllowNulls = (dr["nulls"] != DBNull.Value) && (dr["nulls"].ToString() == "Y"),
                            DataType = coltype
                        };
                        columnsCollection.Add(tmpSysColumn);
                    }
                    dr.Close();
                }
            }
            return columnsCollection;
        }

        /// <summary>
        /// Maps Oracle type names from the dictionary to GarletixDBType. Any TIMESTAMP variant
        /// counts as Date. Unmapped types throw rather than returning Undefined.
        /// </summary>
        private GarletixDBType ConvertColumnType(string colType) {
            GarletixDBType retVal = GarletixDBType.Undefined;
            switch (colType) {
                case "TIMESTAMP":
                case "DATE":
                    retVal = GarletixDBType.Date;
                    break;
                case "NUMBER":
                case "FLOAT": 
                    retVal = GarletixDBType.Number;
                    break;
                case "SMALLINT":  
                    retVal = GarletixDBType.SmallInt;
                    break;
                case "VARCHAR2":
                case "NVARCHAR2":
                case "CHAR":
                    retVal = GarletixDBType.Varchar;
                    break;
                case "LONG":
                case "NCLOB":
                    retVal = GarletixDBType.Long;
                    break;
                case "BLOB":
                    retVal = GarletixDBType.Blob;
                    break;
                default:
                    // Example: "TIMESTAMP(6) WITH TIME ZONE" isn't a case label, but it starts
                    // with TIMESTAMP, so it maps to Date.
                    if (colType.StartsWith("TIMESTAMP")) {
                        retVal = GarletixDBType.Date;
                    } else {
                        throw new Exception("SysColumn has a not supported COLTYPE ( " + colType + " )");
                    }
                    break;
            }
            return retVal;
        }

        public override Version GetDatabaseStructureVersion() {
            // A separate connection is used, so the read doesn't disturb the current command or
            // transaction. Any failure returns null, which makes version-gated DTO fields count as
            // possibly absent.
            Version dbVersion = _currentDatabaseStructureVersion;
            if(dbVersion == null) {
                OracleConnection conn = null;
                try {
                    conn = new OracleConnection(_connString);
                    conn.Open();
                    OracleCommand command = conn.CreateCommand();
                    // Only the first row of progversion is read.
                    command.CommandText = "select tcversion from progversion";
                    using (OracleDataReader reader = command.ExecuteReader()) {
                        if(reader.Read()) {
                            var strDbvers = reader[0].ToString();
                            if(!string.IsNullOrWhiteSpace(strDbvers)) {
                                // new Version needs dotted numbers. Text such as "4.2a" throws
                                // FormatException, which the catch below turns into a null result.
                                dbVersion = new Version(strDbvers);
                            }
                        }
                    }
                } catch (Exception) {
                    // Fehler: keine Datenbankstrukturversion => neueste Strukturen
                    // werden nicht abgefragt, wenn die Datenbankstrukturversion
                    // nicht abgefragt werden kann.
                } finally {
                    if (conn != null) {
                        conn.Close();
                        conn.Dispose();
                    }
                }
            }
            return dbVersion;
        }


        //----------------------------------------------------------------------------
        // GET_UNICODE
        public override bool GetUnicode() {
            bool bRes = false;
            // Cached statically per data source, for all instances. A failed query is not cached,
            // so it is retried next time and returns false meanwhile.
            UnicodeCacheItem cacheItem = _UnicodeCache.Find(x => { return x.Database == Database; });
            // Database is _conn.DataSource, so an instance connected to two data sources in turn
            // gets a cache entry for each.
            if (cacheItem == null) {
                OracleConnection conn = new OracleConnection(_connString);
                try {
                    conn.Open();
                    // Create Command Object
                    OracleCommand command = conn.CreateCommand();
                    command.CommandText = "select property_value from database_properties where property_name='NLS_CHARACTERSET'";
                    using (OracleDataReader reader = command.ExecuteReader()) {
                        if (reader.Read()) {
                            // The comparison is exact and case-sensitive. Any other character set
                            // gives false, and that false is cached too.
                            if (reader[0].ToString() == "AL32UTF8") {   //http://docs.oracle.com/cd/E12529_01/conversions/AL32UTF8.htm
                                bRes = true;
                            }
                        }
                    }
                    _UnicodeCache.Add(new UnicodeCacheItem() { Database = Database, IsUnicode = bRes });
                } catch (Exception) {                    
                } finally {
                    if (conn != null) {
                        conn.Close();
                        conn.Dispose();
                    }
                }
            } else {
                bRes = cacheItem.IsUnicode;
            }
            return bRes;
        }

        //------------------------------------------------------------------------------
        // GET_TABLE_DATA
        public override IEnumerable<TableData> GetTableData(Boolean includeColumnData) {
            // Lists the tables of owner SYSADM with their comments. It returns null, not an empty
            // list, when there are none. FillTable has cleared the command before the loop, so
            // each GetColumnData call can set up its own.
            IEnumerable<TableData> result = null;
            String sql = "SELECT t.table_name, t.owner, c.comments FROM all_tables t, all_tab_comments c WHERE t.table_name = c.table_name AND UPPER(t.owner) = UPPER(:owner)";
            CreateCommand();
            // The owner is fixed to SYSADM here, independent of DefaultSchema.
            AddParameter("owner", GarletixDBType.Varchar, "SYSADM");
            DataTable dt = FillTable(sql);
            if (dt != null && dt.Rows.Count > 0) {
                List<TableData> tdList = new List<TableData>();
                foreach (DataRow row in dt.Rows) {
                    TableData tableData = new TableData();
                    tableData.Name = row["TABLE_NAME"].ToString();
                    tableData.Comment = row["COMMENTS"].ToString();
                    tableData.Owner = row["OWNER"].ToString();
                    if (includeColumnData) {
                        tableData.Columns = GetColumnData(tableData.Name);
                    }
                    tdList.Add(tableData);
                }
                result = tdList;
            }
            return result;
        }

        public override TableData GetTableData(String tableName, Boolean includeColumnData) {
            TableData result = null;
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            // UPPER on both sides matches any spelling. When several schemas hold tables of the
            // same name, only the first returned row is used.
            String sql = "SELECT t.table_name, t.owner, c.comments FROM all_tables t, all_tab_comments c WHERE t.table_name = c.table_name AND UPPER(t.table_name) = UPPER(:table_name)";
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            DataTable dt = FillTable(sql);
            if (dt != null && dt.Rows.Count > 0) {
                result = new TableData();
                result.Name = dt.Rows[0]["TABLE_NAME"].ToString();
                result.Comment = dt.Rows[0]["COMMENTS"].ToString();
                result.Owner = dt.Rows[0]["OWNER"].ToString();
                if (includeColumnData) {
                    result.Columns = GetColumnData(result.Name);
                }
            }
            return result;
        }

        // ----------------------------------------------------------------------------
        // GET_COLUMN_DATA
        public override IEnumerable<ColumnData> GetColumnData(String tableName) {
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            String sql = "SELECT t.column_name, t.table_name, t.owner, t.nullable, t.data_type, t.data_length, t.data_precision, t.data_scale, c.comments "
                            + "FROM all_tab_columns t, all_col_comments c "
                            + "WHERE t.table_name = c.table_name AND t.column_name = c.column_name AND UPPER(t.table_name) = UPPER(:table_name)";
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName);
            List<ColumnData> list = new List<ColumnData>();
            // all_col_comments has a row for every column, with NULL when no comment exists, so
            // the join keeps all columns. A NULL comment is read as empty text.
            using (IDataReader dr = ExecuteReader(sql)) {
            while (dr.Read()) {
                ColumnData cd = new ColumnData {
                    Name = dr["COLUMN_NAME"].ToString(),
                    TableName = dr["TABLE_NAME"].ToString(),
                    Comment = dr["COMMENTS"].ToString(),
                    Owner = dr["OWNER"].ToString(),
                    IsNullable = dr["NULLABLE"].ToString() == "Y",
                    DataType = dr["DATA_TYPE"].ToString(),
                    Length = Converter.ParseInt(dr["DATA_LENGTH"]),
                    Precision = Converter.ParseIntN(dr["DATA_PRECISION"]),
                    Scale = Converter.ParseIntN(dr["DATA_SCALE"])
                };

                // The type match is exact and case-sensitive. Dictionary types are upper case
                // while the map holds lower case, so GarletixDataType is usually left at its
                // default here. The single-column overload compares case-insensitively.
                foreach (KeyValuePair<GarletixDBType, string> pair in _ColumnTypeStringConverter) {
                    if (pair.Value == cd.DataType) {
                        cd.GarletixDataType = pair.Key;
                        break;
                    }
                }
                list.Add(cd);
            }
            }
            return list;
        }
        // ----------------------------------------------------------------------------
        // GET_COLUMN_DATA
        public override ColumnData GetColumnData(String tableName, String columnName) {
            ColumnData result = null;
            if (String.IsNullOrWhiteSpace(tableName)) {
                throw new ArgumentNullException("tableName");
            }
            if (String.IsNullOrWhiteSpace(columnName)) {
                throw new ArgumentNullException("columnName");
            }
            
            // Both names are upper-cased before binding, and column_name is compared against
            // upper() again, so any spelling matches.
            String sql = "SELECT t.column_name, t.table_name, t.owner, t.nullable, t.data_type, t.data_length, t.data_precision, t.data_scale, c.comments "
                            + "FROM all_tab_columns t, all_col_comments c "
                            + "WHERE t.table_name = c.table_name AND t.column_name = c.column_name AND UPPER(t.table_name) = UPPER(:table_name) and t.column_name=upper(:column_name)";
            CreateCommand();
            AddParameter("table_name", GarletixDBType.Varchar, tableName.ToUpper());
            AddParameter("column_name", GarletixDBType.Varchar, columnName.ToUpper());
            using (IDataReader dr = ExecuteReader(sql)) {
                if (dr.Read()) {
                    result = new ColumnData {
                        Name = dr["COLUMN_NAME"].ToString(),
                        TableName = dr["TABLE_NAME"].ToString(),
                        Comment = dr["COMMENTS"].ToString(),
                        Owner = dr["OWNER"].ToString(),
                        IsNullable = dr["NULLABLE"].ToString() == "Y",
                        DataType = dr["DATA_TYPE"].ToString(),
                        Length = Converter.ParseInt(dr["DATA_LENGTH"]),
                        Precision = Converter.ParseIntN(dr["DATA_PRECISION"]),
                        Scale = Converter.ParseIntN(dr["DATA_SCALE"])
                    };
                    // Compared case-insensitively. Example: DATA_TYPE "BLOB" matches "blob" and
                    // gives Blob, and "VARCHAR2" gives Varchar, while "NVARCHAR2" has no entry and
                    // leaves the default.
                    foreach (KeyValuePair<GarletixDBType, string> pair in _ColumnTypeStringConverter) {
                        if (pair.Value.ToUpper() == result.DataType.ToUpper()) {
                            result.GarletixDataType = pair.Key;
                            break;
                        }
                    }
                }
            }
            return result;
        }

        // ----------------------------------------------------------------------------
        // SAVE_DATA_VIEW

        //hier eine Methode um einen DataView mit den Änderungen in Oracle hinein zu schreiben
        public override Boolean SaveDataView(DataView dv, String insert, String delete, String update, Int32 nParam) {
            // Opens the connection when it is closed, collects the :name tokens of update into an
            // array of nParam slots and sets the view to show modified rows. The result is true.
            if (_conn.State == ConnectionState.Closed) {
                _conn.Open();
            }
            command.CommandText = update; //Hide it as parameter
            int i = 0;
            int counter = 0;
            string[] sColumnNames = new string[nParam];
            while (i < update.Length) {
                int indexpp = 0;
                int indexendp = 0;
                indexpp = update.IndexOf(":", i);
                if (indexpp < 0) {
                    break;
                }
                i = indexpp + 1;
                // A token runs from the colon to the next space, comma or closing parenthesis. A
                // token at the very end of the text has no such mark and is not stored. Example:
                // "update t set a=:a where id=:id" stores only ":a". nParam must be at least the
                // number of stored tokens, or the array index overflows.
                indexendp = update.IndexOfAny(new char[] { ' ', ',', ')' }, indexpp);
                if (indexendp > -1 && indexendp > indexpp) {
                    sColumnNames[counter] = update.Substring(indexpp, indexendp - indexpp);
                    counter++;
                }
            }
            //nun im Dataview nach geänderten Zeilen suchen und Werte übergeben
            dv.RowStateFilter = DataViewRowState.ModifiedCurrent;
            foreach (DataRowView drv in dv) {
                DataRow dr = drv.Row;
            }
            return true;//all went well
        }

        // ----------------------------------------------------------------------------
        // NEUER_INDEX

        public override long NeuerIndex(String sColumn) {
            // Adds 1 to the column in indizes and returns the new value. The UPDATE has no WHERE
            // clause and ExecuteScalar reads the first row, so indizes serves as a one-row counter
            // table. sColumn is pasted into both statements and must be a plain column name.
            long lValue = 0;
            OracleTransaction odTrans = null;
            try {
                odTrans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                // A separate command keeps the shared _command and its parameters untouched by the
                // counter statements.
                OracleCommand odCommand = _conn.CreateCommand();
                // Increment and read-back run in one transaction on one command, so the number
                // returned is the one this call wrote. The UPDATE's row lock keeps other callers
                // waiting until the commit. nvl makes a NULL counter start at 1.
                odCommand.Transaction = odTrans;
                odCommand.CommandText = "update indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1";
                odCommand.ExecuteNonQuery();
                odCommand.CommandText = "select " + sColumn + " from indizes";
                Object objValue = odCommand.ExecuteScalar();
                odTrans.Commit();
                lValue = Converter.ParseLong(objValue);
            } catch (Exception exc) {
                // On failure this local transaction is rolled back, a DBEvents event with the
                // column and error details is raised, and a wrapped exception is thrown. On
                // success the number is committed before returning, so it stays used even if the
                // caller's later work fails.
                if (odTrans != null) {
                    odTrans.Rollback();
                }
                DBEvents clEvent = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                clEvent.Raise();
                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return lValue;
        }

        //it's the same like before oracle is case insensitive for table and columnnames!
        public override decimal NeuerDmsIndex(string sColumn) {
            // Same increment-then-read steps as NeuerIndex, run on dms_indizes, with the result
            // returned as decimal.
            decimal dec = -1;
            OracleTransaction odTrans = null;
            try {
                odTrans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OracleCommand odCommand = _conn.CreateCommand();
                odCommand.Transaction = odTrans;
                odCommand.CommandText = "update dms_indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1";
                odCommand.ExecuteNonQuery();
                odCommand.CommandText = "select " + sColumn + " from dms_indizes";
                Object objValue = odCommand.ExecuteScalar();
                odTrans.Commit();
                dec = Converter.ParseDecimalNvl(objValue);
            } catch (Exception exc) {
                if (odTrans != null) {
                    odTrans.Rollback();
                }
                DBEvents clEvent = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                clEvent.Raise();
                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return dec;
        }

        public override long NeuerIndexRange(String sColumn, int range) {
            long lMax = -1;
            OracleTransaction odTrans = null;
            try {
                odTrans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OracleCommand odCommand = _conn.CreateCommand();
                odCommand.Transaction = odTrans;
                // The whole range is added in one UPDATE, so the block is reserved under a single
                // row lock. With range 1 it behaves like NeuerIndex: counter 100 becomes 101, and
                // 101 is returned.
                odCommand.CommandText = "update indizes set " + sColumn + "=nvl(" + sColumn + ",0) + " + range;
                odCommand.ExecuteNonQuery();
                odCommand.CommandText = "select " + sColumn + " from indizes";
                Object objValue = odCommand.ExecuteScalar();
                odTrans.Commit();
                // The counter advances by the whole range, and the first number of the reserved
                // block is returned. Example: counter 100, range 10: the column becomes 110 and
                // the method returns 101, so the caller owns 101..110.
                lMax = Converter.ParseLong(objValue) - range + 1;
            } catch (Exception exc) {
                if (odTrans != null) {
                    odTrans.Rollback();
                }
                DBEvents clEvent = new DBEvents(sColumn + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                clEvent.Raise();
                throw new Exception("Error at NeuerIndex. ColumnName(" + sColumn + ")", exc);
            }
            return lMax;
        }

        /// <summary>
        /// Uses the per-unit row of oe_indizes for a real unit number and NeuerIndex otherwise. The
        /// unit row is selected by nOE written into the SQL text.
        /// </summary>
        public override long NeuerIndexOE(double nOE, string sColumn) {
            long lMax = -1;
            // NaN, 0 and -1 all mean "no organisational unit" and fall back to the global counter
            // in indizes.
            if (double.IsNaN(nOE) || nOE == 0 || nOE == -1) {
                lMax = NeuerIndex(sColumn);
            } else {
                OracleTransaction odTrans = null;
                try {
                    odTrans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                    OracleCommand odCommand = _conn.CreateCommand();
                    odCommand.Transaction = odTrans;
                    // Example: nOE 12 and column NR give "update oe_indizes set NR=nvl(NR,0) +1
                    // where oe=12". When no row has that oe, the UPDATE changes nothing and the
                    // SELECT returns no value.
                    odCommand.CommandText = "update oe_indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1 where oe=" + nOE;
                    odCommand.ExecuteNonQuery();
                    odCommand.CommandText = "select " + sColumn + " from oe_indizes where oe=" + nOE;
                    Object objValue = odCommand.ExecuteScalar();
                    odTrans.Commit();
                    lMax = Converter.ParseLong(objValue);
                } catch (Exception exc) {
                    if (odTrans != null) {
                        odTrans.Rollback();
                    }
                    // Unlike NeuerIndex, no DBEvents event is raised; the exception is only
                    // wrapped.
                    throw new Exception("Error at NeuerIndexOE", exc);
                }
            }
            return lMax;
        }

        // New Document No Method
        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr) {
            // Chooses one of three counters: per unit in oe_indizes, per mdt in mdt_indizes, or
            // global in indizes. It increments the chosen counter and reads it back in one
            // transaction, and returns NaN when the read finds no row.
            double result = double.NaN;
            if(string.IsNullOrEmpty(column)) {
                throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");
            }
            OracleTransaction Trans = null;
            try {
                Trans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OracleCommand Command = _conn.CreateCommand();
                Command.Transaction = Trans;

                // read mdt_nr
                double mdt_nr = double.NaN;
                // The tenant number is looked up only when numbering is per tenant and not per
                // unit. It is taken from the branch row of the given oenr. When no row is found,
                // mdt_nr stays NaN and the global counter is used.
                if (!nkr_oe && nkr_mdt && oenr != null && !double.IsNaN((double)oenr)) {
                    Command.CommandText = "select mdtnr from filialen where nummer = " + oenr;
                    Object tmp = Command.ExecuteScalar();
                    if(tmp != null) {
                        mdt_nr = Converter.ParseDouble(tmp);
                    }
                }

                // myIndex = oenr+column for oe and oenr+mdt+column for mdt -> or ""-> default indizes
                string cmd = "";
                // Example: with nkr_oe false, nkr_mdt true and oenr 3, the filialen row with
                // nummer 3 gives an mdtnr, say 2. The mdt_indizes row with mdtnr 2 is then
                // incremented and read.
                string sql = "";
                // Precedence is unit counter, then tenant counter, then global counter. A unit or
                // tenant number is used only when it is a number greater than zero.
                if (nkr_oe && oenr != null && !double.IsNaN((Double)oenr) && (Double)oenr > 0) {
                    cmd = "update oe_indizes set " + column + " = nvl(" + column + ", 0) + 1 where oe = " + oenr;
                    sql = "select " + column + " from oe_indizes where oe = " + oenr;
                } else if (nkr_mdt && !double.IsNaN(mdt_nr) && mdt_nr > 0) {
                    cmd = "update mdt_indizes set " + column + " = nvl(" + column + ", 0) + 1 where mdtnr = " + mdt_nr;
                    sql = "select " + column + " from mdt_indizes where mdtnr = " + mdt_nr;
                } else {
                    cmd = "update indizes set " + column + " = nvl(" + column + ", 0) + 1";
                    sql = "select " + column + " from indizes";
                }
                Command.CommandText = cmd;
                Command.ExecuteNonQuery();
                Command.CommandText = sql;

                Object value = Command.ExecuteScalar();
                // A NULL column arrives as DBNull, not null, and goes to ParseDouble. Only a
                // missing row leaves the result at NaN.
                if(value != null) {
                    result = Converter.ParseDouble(value);
                }
                Trans.Commit();
            } catch(Exception e) {
                if(Trans != null) {
                    Trans.Rollback();
                }
                throw new Exception("Error at NewDocumentNo", e);
            }
            return result;
        }

        //This function makes is possible to hold the old nkr-table version number ranges, version 4 in MementoCloud didn't have document number ranges
        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr) {
            // Returns NaN when the counter read finds no row, as the overload above does.
            double result = double.NaN;
            if(string.IsNullOrEmpty(column)) {
                throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");
            }
            OracleTransaction Trans = null;
            try {
                Trans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OracleCommand Command = _conn.CreateCommand();
                Command.Transaction = Trans;

                // read mdt_nr
                double mdt_nr = double.NaN;
                if (!nkr_oe && nkr_mdt && oenr != null && !double.IsNaN((double)oenr)) {
                    Command.CommandText = "select mdtnr from filialen where nummer = " + oenr;
                    Object tmp = Command.ExecuteScalar();
                    if(tmp != null) {
                        mdt_nr = Converter.ParseDouble(tmp);
                    }
                }

                string cmd = "";
                string sql = "";
                // Same as the overload above, except that unit and tenant ranges also require
                // useOUSpecificRange. Without it, the global counter in indizes is always used.
                if (useOUSpecificRange && nkr_oe && oenr != null && !double.IsNaN((double)oenr) && (double)oenr > 0) {
                    cmd = "update oe_indizes set " + column + " = nvl(" + column + ", 0) + 1 where oe = " + oenr;
                    sql = "select " + column + " from oe_indizes where oe = " + oenr;
                } else if (useOUSpecificRange && nkr_mdt && !double.IsNaN(mdt_nr) && mdt_nr > 0) {
                    cmd = "update mdt_indizes set " + column + " = nvl(" + column + ", 0) + 1 where mdtnr = " + mdt_nr;
                    sql = "select " + column + " from mdt_indizes where mdtnr = " + mdt_nr;
                } else {
                    cmd = "update indizes set " + column + " = nvl(" + column + ", 0) + 1";
                    sql = "select " + column + " from indizes";
                }
                Command.CommandText = cmd;
                Command.ExecuteNonQuery();
                Command.CommandText = sql;

                Object value = Command.ExecuteScalar();
                if(value != null) {
                    result = Converter.ParseDouble(value);
                }
                Trans.Commit();
            } catch(Exception e) {
                if(Trans != null) {
                    Trans.Rollback();
                }
                throw new Exception("Error at NewDocumentNo", e);
            }
            return result;
        }

        // ----------------------------------------------------------------------------
        // NEUE_ARTIKELNUMMER
        public override double NeueArtikelnummer(double mgPrefix) {
            // Counter rows are keyed by prefix in nkr_hpg_prefix. For a prefix without a row, the
            // UPDATE changes nothing and the SELECT returns no value.
            double dValue = double.NaN;
            OracleTransaction Trans = null;
            try {
                Trans = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OracleCommand Command = _conn.CreateCommand();
                Command.Transaction = Trans;
                // Same increment-then-read pattern as NeuerIndex, keyed by prefix. The parameters
                // are cleared before each statement because the command object is reused.
                Command.CommandText = "update nkr_hpg_prefix set lfdnr=nvl(lfdnr,0) +1 where prefix=:prefix";
                Command.Parameters.Clear();
                Command.Parameters.Add("prefix", mgPrefix);
                Command.ExecuteNonQuery();
                Command.CommandText = "select lfdnr from nkr_hpg_prefix where prefix=:prefix";
                Command.Parameters.Clear();
                Command.Parameters.Add("prefix", mgPrefix);
                Object objValue = Command.ExecuteScalar();
                Trans.Commit();
                dValue = Converter.ParseDouble(objValue);
            } catch (Exception exc) {
                if (Trans != null) {
                    Trans.Rollback();
                }
                DBEvents clEvent = new DBEvents("NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix + Environment.NewLine + exc.Message + Environment.NewLine + exc.Source + Environment.NewLine + exc.StackTrace, this, 100001);
                clEvent.Raise();
                throw new Exception("Error at NeueArtikelnummer. ColumnName(NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix + ")", exc);
            }
            return dValue;
        }

        // ----------------------------------------------------------------------------
        // GET_NEXT_FREE_NUMBER
        public override long GetNextFreeNumber(long startNumber, string tableName, string columnName) {
            // Returns -1 when no gap above startNumber exists, because min over no rows is NULL.
            // Table and column names are concatenated into the SQL as given.
            long Result = -1;
            // Finds the first gap above startNumber, using lead() to compare each value with the
            // next one. Example: values 1, 2, 3, 5 with start 0: row 3 has next 5, so the result
            // is 4. The last row has no next value and is not considered.
            String sqlText = "select min(" + columnName + "+1) from "
                            + " (select " + columnName + ", lead(" + columnName + ")over(order by " + columnName + ") next_nummer from " + tableName + ") "
                            + "where " + columnName + "<> next_nummer - 1 and " + columnName + " > " + startNumber;
            // ExecuteSC runs on the shared command, so parameters added before this call are sent
            // with it and then cleared.
            Object objValue = ExecuteSC(sqlText);
            if (objValue != null && objValue != DBNull.Value) {
                Result = Converter.ParseLong(objValue);
            }
            return Result;
        }

        // ----------------------------------------------------------------------------
        // SET_COMMAND_TEXT
        private void SetCommandText(string sqlText) {
            // Reading command here creates one when none is set, so the Execute methods also work
            // without an earlier CreateCommand.
            command.CommandText = sqlText;
            // Rebinds the current transaction on every statement, in case the command was created
            // before BeginTransaction.
            if (_trans != null) {
                command.Transaction = _trans;
            }
        }

        // ----------------------------------------------------------------------------
        // CONVERT_PROVIDER_SPECIFIC_TYPES
        // wandelt Bereiche mit {null} in NullValue um - Bug in Oracle
        private DataSet ConvertProviderSpecificTypes(DataSet ds) {
            // Copies each table into a new DataSet, turning OracleNumber columns into decimal,
            // OracleString into string and OracleDateTime into DateTime. Numbers pass through text
            // and double, dates through DateTime.TryParse, and other columns are copied unchanged.
            // Returns null for a null or empty DataSet.
            if (ds != null && ds.Tables.Count > 0) {
                DataSet cloneDs = new DataSet();
                foreach (DataTable dt in ds.Tables) {
                    DataTable cloneDt = new DataTable();
                    Hashtable htDouble = new Hashtable();
                    Hashtable htDate = new Hashtable();
                    int i = 0;
                    foreach (DataColumn column in dt.Columns) {
                        if (column.DataType.FullName == "System.Data.OracleClient.OracleNumber") {
                            // The column ordinals stored in the two hashtables let the final copy
                            // loop skip the converted number and date columns.
                            htDouble.Add(column.ColumnName, i);
                            cloneDt.Columns.Add(column.ColumnName, typeof(decimal));
                        } else if (column.DataType.FullName == "System.Data.OracleClient.OracleString") {
                            cloneDt.Columns.Add(column.ColumnName, typeof(string));
                        } else if (column.DataType.FullName == "System.Data.OracleClient.OracleDateTime") {
                            htDate.Add(column.ColumnName, i);
                            cloneDt.Columns.Add(column.ColumnName, typeof(DateTime));
                        } else {
                            cloneDt.Columns.Add(column.ColumnName, column.DataType);
                        }
                        i++;
                    }

                    foreach (DataRow dr in dt.Rows) {
                        DataRow drClone = cloneDt.NewRow();
                        foreach (object o in htDouble.Keys) {
                            string sValue = dr[o.ToString()].ToString();
                            // Ueberlaufschutz
                            // Stringwert wird vor der Konvertierung zu double um einige Stellen nach dem Komma gekuerzt,
                            // dann enthaelt er auch in dies Faellen einen einwanfreien double-Wert
                            int iSeparator = sValue.IndexOf(Converter.ci.NumberFormat.NumberDecimalSeparator);
                            // Example: with '.' as the separator of Converter.ci,
                            // "3.14159265358979" has its separator at index 1 and is cut at 9
                            // characters to "3.1415926", keeping 7 decimals.
                            if (iSeparator != -1 && sValue.Length > iSeparator + WELROFEN.SmartMethods.Converter.ParseInt(8)) {
                                sValue = sValue.Substring(0, iSeparator + WELROFEN.SmartMethods.Converter.ParseInt(8));
                            }
                            // Converter.ci's separator is swapped for the current culture's
                            // separator before ParseDouble is called. The code assumes that parse
                            // follows the current culture.
                            if (System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator != Converter.ci.NumberFormat.NumberDecimalSeparator) {
                                sValue = sValue.Replace(Converter.ci.NumberFormat.NumberDecimalSeparator, System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                            }
                            double dValue = Converter.ParseDouble(sValue);
                            // A value that doesn't parse, such as a null number, becomes DBNull.
                            if (!double.IsNaN(dValue)) {
                                drClone[o.ToString()] = dValue;
                            } else {
                                drClone[o.ToString()] = DBNull.Value;
                            }
                        }
                        // Dates go through their text and DateTime.TryParse in the current
                        // culture. A value whose text doesn't parse, such as a NULL, becomes
                        // DBNull.
                        foreach (object o in htDate.Keys) {
                            DateTime tmpDate;
                            if (DateTime.TryParse(dr[o.ToString()].ToString(), out tmpDate)) {
                                drClone[o.ToString()] = tmpDate;
                            } else {
                                drClone[o.ToString()] = DBNull.Value;
                            }
                        }
                        // Columns still DBNull after the typed passes are copied from the source.
                        // A value whose text is "Null" is stored as DBNull. Converted number and
                        // date columns keep DBNull, because for them it means the source was
                        // empty.
                        for (int j = 0; j < dr.ItemArray.Length; j++) {
                            if (drClone[j] == DBNull.Value) {
                                if (!htDate.ContainsValue(j) && !htDouble.ContainsValue(j)) {
                                    if(dr[j].ToString() == "Null") {
                                        drClone[j] = DBNull.Value;
                                    } else {
                                        drClone[j] = dr[j];
                                    }
                                } else {
                                    // Bereich konnte nicht konvertiert werden, da das Feld leer ist.
                                    // --> DBNull-Wert ist korrekt
                                }
                            }
                        }
                        cloneDt.Rows.Add(drClone);
                    }
                    // The new tables have no name of their own, so the DataSet gives them default
                    // names rather than the source names.
                    cloneDs.Tables.Add(cloneDt);
                }
                // Marks all copied rows Unchanged, as a normal Fill leaves them.
                cloneDs.AcceptChanges();
                return cloneDs;
            } else {
                return null;
            }
        }

        // ----------------------------------------------------------------------------
        // CONVERT_STRING_TO_TYPE
        private OracleType ConvertStringToType(String type) {
            // Unknown type names fall back to VarChar instead of throwing.
            switch (type) {
                // Matching is exact and case-sensitive, so spellings like "String" or "DOUBLE"
                // fall to the VarChar default.
                case "System.String":
                case "VarChar":
                case "string":
                    return OracleType.VarChar;
                case "System.Double":
                case "Double":
                case "double":
                    return OracleType.Double;
                case "Float":
                    return OracleType.Float;
                case "Number":
                    return OracleType.Number;
                case "System.DateTime":
                case "Date":
                case "DateTime":
                case "date":
                    return OracleType.DateTime;
                case "System.Bool":
                case "Bool":
                    return OracleType.Int16;
                case "Longvar":
                    return OracleType.LongVarChar;
                default:
                    return OracleType.VarChar;
            }
        }

        #endregion

        #region private ExceptionMethods

        // ----------------------------------------------------------------------------
        // CHECK_DOUBLE_PARAMETERS
        private void CheckDoubleParameters(string methodName, string sqlText, Exception exc) {
            List<string> uniqueParameterNames = new List<string>();
            List<string> doubledParameterNames = new List<string>();
            // _command is read directly. This assumes the failing statement's command is still
            // assigned, which holds because ClearCommand runs only in the callers' finally blocks
            // after this throws.
            foreach (OracleParameter param in _command.Parameters) {
                // Example: parameters id, ID and name produce the list "ID", since names are
                // compared upper-cased. Three spellings of one name produce "ID, ID".
                string parameterName = param.ParameterName.ToUpper();
                if (!uniqueParameterNames.Contains(parameterName)) {
                    uniqueParameterNames.Add(parameterName);
                } else {
                    doubledParameterNames.Add(parameterName);
                }
            }
            StringBuilder message = new StringBuilder("Error at OracleDAL." + methodName + "() - double parameters for statement: " + sqlText + Environment.NewLine);
            // `first` actually marks "something already written", so the separator goes before
            // every name but the first.
            bool first = false;
            foreach (string s in doubledParameterNames) {
                if (first) {
                    message.Append(", ");
                } else {
                    first = true;
                }
                message.Append(s);
            }
            // Always throws, so code after a call to this method is never reached. The provider
            // exception is kept as the inner exception.
            throw new SqlCommandException(message.ToString(), exc);
        }

        /// <summary>
        /// Turns error 955 into an ObjectAlreadyExists SqlCommandException and error 957 into the
        /// duplicate-parameter report. The DDL methods and ExecuteNQ call it before they rethrow.
        /// </summary>
        private void CheckDefaultSqlExceptions(OracleException exc, string sqlText, string objectName = null) {
            // The object name is taken from the text between the first pair of single quotes in
            // the Oracle message. If there is none, the SQL text itself is shown.
            if (exc.Code == 955) {
                if (string.IsNullOrWhiteSpace(objectName)) {
                    // Example: a message whose first quoted part is 'ORDERS' gives objectName
                    // ORDERS. A name passed by the caller, such as "TABLE ORDERS", is used
                    // instead.
                    int indexStart = exc.Message.IndexOf("'");
                    if (indexStart >= 0 && indexStart + 1 < exc.Message.Length) {
                        int indexEnd = exc.Message.IndexOf("'", indexStart + 1);
                        if (indexEnd >= 0) {
                            objectName = exc.Message.Substring(indexStart + 1, (indexEnd - indexStart - 1));
                        }
                    }
                }
                if(string.IsNullOrWhiteSpace(objectName)) {
                    objectName = "{ " + sqlText + " }";
                }
                throw new SqlCommandException("Cannot create object '" + objectName + "' because it already exists!", sqlText, this, SqlCommandErrorCode.ObjectAlreadyExists, exc);
            }
            // Other error codes return normally, so the caller's own throw rethrows the original
            // exception.
            if (exc.Code == 957) {
                CheckDoubleParameters("ExecuteNQ", sqlText, exc);
            }
        }

        //Ende private Exception Methods
        #endregion

        #region static oracle specific Connection methods

        public static String GetDatabaseFromConnString(string connectionString) {
            // Only the data source is parsed out. The connection string is not opened.
            OracleConnectionStringBuilder connBuild = new OracleConnectionStringBuilder(connectionString);
            // A malformed string makes the builder constructor throw ArgumentException.
            return connBuild.DataSource;
        }

        #endregion
    }
}
