using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Principal;
using System.Text;
using System.Xml;
using System.Linq;
using System.Diagnostics;
using System.Reflection;

using System.Data.OleDb;

using WELROFEN.SmartMethods;
using System.Text.RegularExpressions;


namespace WELROFEN.DBAccess
{
	/// <summary>
	/// OLE DB implementation of the data access layer. It keeps one connection, one current
	/// transaction, one shared command and one adapter per instance, so an instance must not be
	/// used by several threads at once.
	/// </summary>
	public class OleDBDAL : DataAccessLayer
    {
        #region Private Variablen
        private OleDbConnection _conn;
        private OleDbCommand _command;
        private OleDbTransaction _trans = null;
        private OleDbDataAdapter _adapter;
		private string _DbUser = "";
        private string _Password = "";
		private bool _isTransactionCommitted = true; //Describes, if a started Transaction was commited or not
        #endregion Private Variablen

        #region Public Properties
        private Version _currentDatabaseStructureVersion;
        #endregion Public Properties

        #region - Internal Properties -
		/// <summary>
		/// Current database connection object
		/// </summary>
        internal override IDbConnection Connection
        { 
            get { return _conn;}
        }

		/// <summary>
		/// Current DB transaction
		/// </summary>
        internal override IDbTransaction Transaction
        { 
            get { return _trans; }
        }

		/// <summary>
		/// Current DB command
		/// </summary>
        internal override IDbCommand Command
        {
			get { return this.command; }
        }

		/// <summary>
		/// Database name
		/// </summary>
        internal override string Database
        {
            get { return _conn.DataSource; }
        }
        #endregion - Internal Properties -
		
        #region - Provider specific Properties -
		internal override string DbUser
		{ 
			get { return _DbUser; }
		}
        
		/// <summary>
        /// Passwort
        /// </summary>
		internal override string Password
		{ 
			get{return _Password;}
		}

		private OleDbCommand command
		{
			get
			{
				// The command is created on first use and bound to the current transaction.
				// Callers add parameters to this instance until ClearCommand sets it to null.
				if(_command == null)
				{
					_command = _conn.CreateCommand();
					_command.CommandTimeout = this.DefaultCommandTimeout;
					// A command created before BeginTransaction keeps no transaction until
					// SetCommandText or one of the Set*Statement methods assigns it.
					if (_trans != null)
					{
						_command.Transaction = _trans;
					}
				}
				return _command;
			}
			set
			{
				_command = value;
			}
		}
		#endregion - Provider specific Properties -


        #region - Connect, Commit, Rollback, etc -
		#region Connect
		/// <summary>
        /// creates a connection to the database
        /// </summary>
        /// <param name="connString">connection string</param>
		/// <returns>true if the connection was opened</returns>
        public override bool Connect(string connString)
        {
			bool returnValue = false;			
			// A new connection object replaces the old one, even when the old one is still open.
			_conn = new OleDbConnection();
			byte[] bConnString = null;

            try
            {
                if (string.IsNullOrEmpty(connString))
                {
                    throw new Exception("Error at OleDBDAL.Connect(). Connection String is EMPTY!");
                }

                // Verschlüsselung prüfen
                string aesConnString = connString;
                // A string that already starts with PROVIDER or DATA SOURCE, in any case, is used
                // as plain text. Anything else is first tried with Cryption.Decrypt.
                if (!aesConnString.ToUpper().StartsWith("PROVIDER") &&
                    !aesConnString.ToUpper().StartsWith("DATA SOURCE"))
                {
                    // Verschlüsselung mit Cryption
                    try
                    {
                        aesConnString = Cryption.Decrypt(connString);
                    }
                    catch { /* Dann ist keine Verschlüsselung vorhanden */ }
                }

                if (!aesConnString.ToUpper().StartsWith("PROVIDER") &&
                    !aesConnString.ToUpper().StartsWith("DATA SOURCE"))
				{
                    // Verschlüsselung mit Base64
                    bConnString = Convert.FromBase64String(connString);
                    // FromBase64String never returns null, so the else branch cannot be reached
                    // from here.
                    if (bConnString != null)
                    {
                        aesConnString = Encoding.Unicode.GetString(bConnString);
                    }
                    else
                    {
                        throw new Exception("Error at OleDBDAL.Connect(). Failed to decrypt Connection String!");
                    }
				}

                // The decoded text is not checked again, so a result without a PROVIDER prefix
                // goes straight to OleDbConnection.
                _conn.ConnectionString = aesConnString;
                _conn.Open();

			    // DbUser is only filled the first time, so a later Connect on the same instance
			    // keeps the first user.
			    if (string.IsNullOrWhiteSpace(this.DbUser))
			    { // DbUser mit User ID setzen
				    string[] split = aesConnString.Split(';');
				    foreach (string keyPair in split)
				    {
					    // The user id key is matched ignoring case, so "User Id" matches as
					    // well, and everything after the first '=' becomes the user.
					    if (keyPair.TrimStart().StartsWith("user id", StringComparison.OrdinalIgnoreCase))
					    {
						    _DbUser = keyPair.Substring(keyPair.IndexOf('=') + 1);
					    }
				    }
			    }
				returnValue = true;
			}
			catch (Exception ex)
			{
				// Only the message is kept, so the original exception type and stack trace are
				// lost.
				throw new Exception(ex.Message);
			}
			return returnValue;
		}
		#endregion Connect

		#region Close
		/// <summary>
		/// close the connection to the database
		/// </summary>
		public override void Close()
		{
			if(_conn != null)
			{
				_conn.Close();
			}
		}
		#endregion Close

		#region ClearConnectionPool
		/// <summary>
		/// Clear ConnectionPool
		/// </summary>
		public override void ClearConnectionPool()
		{
			OleDbConnection conn = _conn;
		}
		#endregion ClearConnectionPool

		#region BeginTransaction, Commit, Rollback
		/// <summary>
		/// Start the transaction
		/// </summary>
		/// <param name="isolationLevel">Isolation level of the transaction</param>
		public override void BeginTransaction(IsolationLevel isolationLevel)
		{
			// Only one transaction is tracked, and the field is overwritten without checking an
			// earlier one.
			_trans = _conn.BeginTransaction(isolationLevel);
			_isTransactionCommitted = false;
		}

		/// <summary>
		/// End the transaction and commit all changes
		/// </summary>
		public override void Commit()
		{
			if (_trans == null)
			{
				throw new Exception("Transaction cannot be commited, because there is no transaction created!");
			}
			// Commit on an already committed state just resets the field, without a second call to
			// the provider.
			if (!_isTransactionCommitted)
				_trans.Commit();
			_isTransactionCommitted = true;
			_trans = null;
		}

		/// <summary>
		/// Stop or cancel the transaction
		/// </summary>
		public override void Rollback()
		{
			if (_trans == null)
			{
				throw new Exception("Transaction cannot be rollbacked, because there is no transaction created!");
			}
			// The committed flag is left unchanged here. After a rollback it stays false until the
			// next Commit or BeginTransaction.
			if (!_isTransactionCommitted)
				_trans.Rollback();
			_trans = null;
		}
		#endregion BeginTransaction, Commit, Rollback

		#region CreateTable, DropTable, ClearTable, ExistsColumn, CreateColumn, AlterColumn, DropColumn, CreateIndex, DropIndex, ExistsTrigger, DropTrigger, ExistsView, DropView
		/// <summary>
		/// Create a Database Table with the first Column sepcified by the parameters
		/// </summary>
		/// <param name="tableName">Table Name to Create</param>
		/// <param name="columnName">Column Name to Create</param>
		/// <param name="dataType">Datatype of the new Table</param>
		/// <param name="length">Length of the Datatype if supported</param>
		/// <param name="scale">Scale of the Datatype if supported</param>
		/// <param name="allowNulls">Determines if Null-Values are allowed in the Table</param>
		/// <param name="defaultValue">Default Value for the Table</param>
		/// <param name="isIdentity">identity</param>
		public override void CreateTable(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, object defaultValue = null, bool? isIdentity = null)
		{
			throw new NotImplementedException("CreateTable for OleDbConnection!");
		}

		/// <summary>
		/// Drop a Database Table.
		/// </summary>
		/// <param name="tableName">Table Name to Drop</param>
		public override void DropTable(string tableName)
		{
			throw new NotImplementedException("DropTable for OleDbConnection!");
		}

		/// <summary>
		/// Clear Database Table.
		/// </summary>
		/// <param name="tableName">Table Name to Clear</param>
		public override void ClearTable(string tableName)
		{
			throw new NotImplementedException("ClearTable for OleDbConnection!");
		}

		/// <summary>
		/// Determines if the specified Column exists in the specified Table.
		/// </summary>
		/// <param name="tableName">Table Name to check</param>
		/// <param name="columnName">Column Name to check</param>
		/// <returns>if the column exists</returns>
		public override bool ExistsColumn(string tableName, string columnName)
		{
			throw new NotImplementedException("ExistsColumn for OleDbConnection!");
		}

		/// <summary>
		/// Creates a new Column in the specified Table.
		/// </summary>
		/// <param name="tableName">Table Name to alter</param>
		/// <param name="columnName">Column Name to create</param>
		/// <param name="dataType">New Datatype of the Column</param>
		/// <param name="length">Length of the Datatype if supported</param>
		/// <param name="scale">Scale of the Datatype if supported</param>
		/// <param name="allowNulls">Determines if Null-Values are allowed in this Column</param>
		/// <param name="defaultValue">Default Value for the Column</param>
		/// <param name="isIdentity">Determines if the Column is an Identity Column</param>
		public override void CreateColumn(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, object defaultValue = null, bool? isIdentity = null)
		{
			throw new NotImplementedException("CreateColumn for OleDbConnection!");
		}

		/// <summary>
		/// Change the Definition of the specified Column in the specified Table.
		/// </summary>
		/// <param name="tableName">Table Name to alter</param>
		/// <param name="columnName">Column Name to alter</param>
		/// <param name="dataType">New Datatype of the Column</param>
		/// <param name="length">Length of the Datatype if supported</param>
		/// <param name="scale">Scale of the Datatype if supported</param>
		/// <param name="allowNulls">Determines if Null-Values are allowed in this Column</param>
		/// <param name="defaultValue">Default Value for the Column</param>
		public override void AlterColumn(string tableName, string columnName, GarletixDBType dataType, int? length = null, int? scale = null, bool? allowNulls = null, object defaultValue = null)
		{
			throw new NotImplementedException("AlterColumn for OleDbConnection!");
		}

		/// <summary>
		/// Drop a specified Column in a specified Table.
		/// </summary>
		/// <param name="tableName">Table Name to drop</param>
		/// <param name="columnName">Column Name to drop</param>
		/// <param name="forceRemoveConstraints">Determines, if existing constraints should also be removed</param>
		public override void DropColumn(string tableName, string columnName, bool forceRemoveConstraints)
		{
			throw new NotImplementedException("DropColumn for OleDbConnection!");
		}

		/// <summary>
		/// Creates a new index in the specified Table
		/// </summary>
		/// <param name="tableName">Table Name to drop</param>
		/// <param name="indexName">Index Name to drop</param>
		/// <param name="isUnique">Deterimes if a unque index should be created</param>
		/// <param name="columnNames">Column Names for the Index</param>
		public override void CreateIndex(string tableName, string indexName, bool isUnique, params string[] columnNames)
		{
			throw new NotImplementedException("CreateIndex for OleDbConnection!");
		}

		/// <summary>
		/// Drop a spcified Index
		/// </summary>
		/// <param name="tableName">Table Name to drop</param>
		/// <param name="indexName">Index Name to drop</param>
		public override void DropIndex(string tableName, string indexName)
		{
			throw new NotImplementedException("DropIndex for OleDbConnection!");
		}

		/// <summary>
		/// Determines if the specified Trigger exists
		/// </summary>
		/// <param name="triggerName">Trigger Name to check</param>
		/// <returns>if the trigger exists</returns>
		public override bool ExistsTrigger(string triggerName)
		{
			throw new NotImplementedException("ExistsTrigger for OleDbConnection!");
		}

		/// <summary>
		/// Drop a specified Trigger
		/// </summary>
		/// <param name="triggerName">Trigger Name to drop</param>
		public override void DropTrigger(string triggerName)
		{
			throw new NotImplementedException("DropTrigger for OleDbConnection!");
		}

        /// <summary>
        /// Read all Triggers
        /// </summary>
        /// <returns>Triggers</returns>
        public override IEnumerable<DBTrigger> GetTriggers()
        {
            throw new NotImplementedException("DropTrigger for OleDbConnection!");
        }

        /// <summary>
        /// Determines if the View exists
        /// </summary>
        /// <param name="viewName">View Name to check</param>
        /// <returns>if the view exists</returns>
        public override bool ExistsView(string viewName)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Drop a specified View
        /// </summary>
        /// <param name="viewName">View Name to drop</param>
        public override void DropView(string viewName)
        {
            throw new NotImplementedException();
        }
		#endregion CreateTable, DropTable, ClearTable, ExistsColumn, CreateColumn, AlterColumn, DropColumn, CreateIndex, DropIndex, ExistsTrigger, DropTrigger, ExistsView, DropView

		#region GetDefaultValues, GetDefaultValue
		/// <summary>
		/// Gets all default values for a specified table
		/// </summary>
		/// <param name="tableName">Table Name</param>
		public override DBAccess.DTO.DefaultValueCollection GetDefaultValues(string tableName)
		{
			throw new NotImplementedException("GetDefaultValues for OleDbConnection!");
		}

		/// <summary>
		/// Gets a default value for a specified table
		/// </summary>
		/// <param name="tableName">Table Name</param>
		/// <param name="columnName">Column Name</param>
		public override object GetDefaultValue(string tableName, string columnName)
		{
			throw new NotImplementedException("GetDefaultValue for OleDbConnection!");
		}
		#endregion GetDefaultValues, GetDefaultValue
		#endregion - Connect, Commit, Rollback, etc -

        #region - Command Functions -
        /// <summary>
        /// Befehl ausführen
        /// </summary>
		/// <param name="sqlText">Sql-Statement</param>
		/// <returns>Anzahl der aktualisierten Datensätze</returns>
		public override int ExecuteNQ(string sqlText)
		{
			SetCommandText(sqlText);
			// The command is cleared after running, so parameters added before this call are used
			// for this one statement only.
			int returnValue = command.ExecuteNonQuery();
			ClearCommand();
			return returnValue;
        }

		/// <summary>
		/// Execute a Scarlar-Statement
		/// </summary>
		/// <param name="sqlText">Scalar-Statement</param>
		/// <returns>The first column of the first row in the result set, or a null reference if the result set is empty.</returns>
		public override object ExecuteSC(string sqlText)
		{
			SetCommandText(sqlText);
			object returnValue = command.ExecuteScalar();
			ClearCommand();
			return returnValue;
		}

		/// <summary>
		/// Checks if there are Datas in the table
		/// </summary>
		/// <param name="sqlText">Sql-Statement</param>
		/// <returns>Enthält Daten oder nicht?</returns>
		public override bool Exists(string sqlText)
		{
			bool returnValue = false;
			// Any non-null scalar counts as data. A row whose first column is DBNull also counts,
			// because DBNull.Value is not null.
			if(this.ExecuteSC(sqlText) != null)
                returnValue = true;
			return returnValue;
		}

		/// <summary>
		/// Execute Command, replaces parameters (":...") with parameter markers ("?")
		/// </summary>
		/// <param name="sqlText">Sql-Statement</param>
		/// <returns>Anzahl der aktualisierten Datensätze</returns>
		public override int ExecuteCommand(string sqlText)
		{
			sqlText = ReplaceParameter(sqlText);
			return ExecuteNQ(sqlText);
		}

        /// <summary>
        /// Lesen eines Ergebnissatzes
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <returns>OleDbDataReader</returns>
        public override IDataReader ExecuteReader(string sqlText)
        {
            SetCommandText(sqlText);
            OleDbDataReader returnValue = command.ExecuteReader();
            // The reader stays open after the command is cleared. The caller must close it before
            // another command runs on the same connection.
            ClearCommand();
            return returnValue;
        }

        /// <summary>
        /// Create a Data Table from the Results Of the SQL-Statement
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <returns>Data Table</returns>
        public override DataTable FillTable(string sqlText)
        {
            DataTable dataTable = null;

            using (IDataReader dataReader = this.ExecuteReader(sqlText))
            {
                if (dataReader != null)
                {
                    dataTable = new DataTable();
                    dataTable.Load(dataReader);
                    dataReader.Close();

                    foreach (DataColumn col in dataTable.Columns)
                    {
                        // Column names are turned to upper case, so callers must index columns in
                        // upper case.
                        col.ColumnName = col.ColumnName.ToUpperInvariant();
                    }
                }
            }

            ClearCommand();

            return dataTable;
        }

        /// <summary>
        /// Create a Data Table from the Results Of the SQL-Statement
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <returns>Data Table</returns>
        public override DataTable FillTableWithoutSchema(string sqlText)
        {
            DataTable theTable = null;
            using (IDataReader reader = this.ExecuteReader(sqlText))
            {
                if (reader != null)
                {
                    theTable = new DataTable("Table");

                    //get the column information
                    foreach (DataRow row in reader.GetSchemaTable().Rows)
                    {
                        // The columns are built from the schema table, which avoids the keys and
                        // constraints that DataTable.Load would add. The names are upper-cased
                        // with the current culture, while FillTable uses the invariant culture.
                        theTable.Columns.Add(row["ColumnName"].ToString().ToUpper(), (Type)row["DataType"]);
                    }

                    //run through the rows and build the "table"

                    while (reader.Read())
                    {
                        object[] myData = new object[reader.FieldCount];
                        reader.GetValues(myData);
                        theTable.Rows.Add(myData);
                    }

                    reader.Close();

                    // AcceptChanges marks every loaded row as Unchanged, so the table starts with
                    // no pending changes.
                    theTable.AcceptChanges();
                }
            }

            ClearCommand();

            return theTable;
        }

		/// <summary>
		/// Fill a DTO
		/// </summary>
		/// <param name="sqlText">Sql-Statement</param>
		/// <param name="tableName">Tabellenname</param>
		/// <param name="ignoreMissingColumns">wenn eine Spalte nicht verfügbar ist, werden alle Properties mit dieser Spalte ignoriert</param>
		/// <returns>DTO</returns>
		public override T FillDTO<T>(string sqlText, string tableName, bool ignoreMissingColumns = false)
		{
			T returnValue = default(T);
			var result = FillDTOs<T>(sqlText, tableName, ignoreMissingColumns, 1);
			if (result != null && result.Count > 0)
			{
				returnValue = result[0];
			}
			return returnValue;
		}

		/// <summary>
		/// Fill DTOs
		/// </summary>
		public override List<T> FillDTOs<T>(string sqlText, string tableName, bool ignoreMissingColumns = false, int? maxCount = null)
		{
			List<T> returnValue = null;

			// The structure version is read before the reader opens, because the connection
			// cannot run a second command while the reader is open.
			Version previousVersion = _currentDatabaseStructureVersion;
			if (!ignoreMissingColumns && previousVersion == null)
			{
				_currentDatabaseStructureVersion = this.GetDatabaseStructureVersion();
			}

			try
			{
            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
					returnValue = new List<T>();

					// A maxCount of zero or less means no limit.
					if (maxCount.HasValue && maxCount.Value <= 0)
					{ // keine Begrenzung
						maxCount = null;
					}

					while (dr.Read())
					{
						T dtoElement = new T();
						FillDTOInternal(dr, dtoElement, null, tableName, ignoreMissingColumns);

						returnValue.Add(dtoElement);

						// Reading stops once the limit is reached. FillDTO passes 1, so only the
						// first row is mapped.
						if(maxCount.HasValue && returnValue.Count >= maxCount.Value)
						{ // Maximale Anzahl an Datensätze erreicht => Abbruch
							break;
						}
					}
                    dr.Close();
                }
            }
			}
			finally
			{
				_currentDatabaseStructureVersion = previousVersion;
			}

            ClearCommand();

			return returnValue;
		}

		/// <summary>
		/// Fill a DTO
		/// </summary>
		/// <param name="reader">OleDbDataReader</param>
		/// <param name="dto">DTO</param>
		/// <param name="basePropertyName">BasePropertyName (rekursiv)</param>
		/// <param name="tableName">Tabellenname</param>
		/// <param name="ignoreMissingColumns">wenn eine Spalte nicht verfügbar ist, werden alle Properties mit dieser Spalte ignoriert</param>
		private void FillDTOInternal(OleDbDataReader reader, object dto, string basePropertyName, string tableName, bool ignoreMissingColumns = false)
		{
			if (dto != null)
			{
				foreach (var pInfo in dto.GetType().GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
				{
					object[] attrs = pInfo.GetCustomAttributes(typeof(DbFieldAttribute), false);
					if (attrs.Length != 0)
					{
						foreach (DbFieldAttribute attr in attrs)
						{
							// Only attributes for the requested table count. The first matching
							// attribute is used, because each path ends with break.
							if (attr.TableName == tableName)
							{
								// Attributes with a BaseProperty only apply while a child object
								// of that property name is being filled.
								if (string.IsNullOrEmpty(attr.BaseProperty) || basePropertyName == attr.BaseProperty)
								{
									string colName = attr.ColumnName;
									bool isValid = true;
									// With ignoreMissingColumns, the reader columns are searched
									// by exact, case-sensitive name. Otherwise the database
									// structure version decides whether the column exists.
									if (ignoreMissingColumns)
									{ // prüfen ob Spalte existiert
										isValid = false;
										for (int i = 0; i < reader.FieldCount; i++)
										{
											if (reader.GetName(i) == colName)
											{
												isValid = true;
												break;
											}
										}
									}
									else
									{
										if (attr.RequiredStructureVersion != null &&
											this.GetDatabaseStructureVersion() < attr.RequiredStructureVersion
											)
										{ // Version prüfen
											isValid = false;
										}
									}

									if (isValid == false)
									{
										break;
									}

									object val = null;
									try
									{
										val = reader[colName];
									}
									catch (Exception ex)
									{
										throw new Exception("Error reading column '" + colName + "', maybe it's not available in DataReader!!" + Environment.NewLine + ex.Message);
									}

									// On DBNull the property keeps the value it got when the DTO
									// was created.
									if (val == null || val == DBNull.Value)
									{
										break;
									}

									DTOConverter.SetValue(dto, pInfo, val, attr);
									break;
								}
							}
						}
					}
					else
					{
						// Properties without attributes are descended into when their type is a
						// non-string class, except properties marked IgnoreDbField. A child must
						// already be created, and collections are skipped.
						if (pInfo.PropertyType.IsClass && pInfo.PropertyType.Name != "String" && pInfo.GetCustomAttributes(typeof(IgnoreDbField), false).Length == 0)
						{ // Property mit Child-Objekt
							object childDto = pInfo.GetValue(dto, null);
							if (childDto != null)
							{
								if (childDto is System.Collections.IEnumerable == false)
								{
									this.FillDTOInternal(reader, childDto, pInfo.Name, tableName, ignoreMissingColumns);
								}
							}
						}
					}
				}
			}
		}

        /// <summary>
        /// Lesen eines Ergebnissatzes mittels OleDbDataAdapter
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Dataset</returns>
        /// <remarks>
        ///   Dataset.CaseSensitive entspricht false!
        /// </remarks>
        public override DataSet FillDataSet(string sqlText)
        {
            return this.FillDataSet(sqlText, false);
        }

        /// <summary>
        /// Lesen eines Ergebnissatzes mittels OleDbDataAdapter
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <returns>Dataset</returns>
        /// <remarks>
        ///   Dataset.CaseSensitive entspricht true!
        /// </remarks>
        public override DataSet FillDataSetCaseSensitive(string sqlText)
        {
            return this.FillDataSet(sqlText, true);
        }

        /// <summary>
        /// Lesen eines Ergebnissatzes mittels OleDbDataAdapter
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <param name="caseSensitive">Groß-/Kleinschreibung im DataSet beachten</param>
        /// <returns>Dataset</returns>
        /// <remarks>
        ///   Dataset.CaseSensitive wird gesetzt auf den Übergabewert caseSensitive
        /// </remarks>
        private DataSet FillDataSet(string sqlText, bool caseSensitive)
        {
            DataSet retVal = null;
            // The adapter is reused between calls until ClearCommand sets it to null.
            if (_adapter == null)
            {
                _adapter = new OleDbDataAdapter(this.command);
            }
            // After the adapter is created just above, this check is always true, so the FillTable
            // branch below is not reached from here.
            if (_adapter != null)
            {
                retVal = new DataSet();
                retVal.CaseSensitive = caseSensitive;
                _adapter.SelectCommand.CommandText = sqlText;
                if (_trans != null)
                {
                    _adapter.SelectCommand.Transaction = _trans;
                }
                // The timeout of 140 seconds overrides DefaultCommandTimeout for this select.
                _adapter.SelectCommand.CommandTimeout = 140;
                _adapter.Fill(retVal);

                if (retVal != null)
                {
                    // Upper-case names are only applied in the case-insensitive variant. The
                    // case-sensitive variant keeps the names as the provider returns them.
                    if (!caseSensitive)
                    {
                        foreach (DataTable datatable in retVal.Tables)
                        {
                            foreach (DataColumn datacolumn in datatable.Columns)
                            {
                                datacolumn.ColumnName = datacolumn.ColumnName.ToUpperInvariant();
                            }
                        }
                    }
                }

                ClearCommand();
            }
            else
            {
                DataTable dt = this.FillTable(sqlText);
                if (dt != null)
                {
                    dt.TableName = "Table";
                    retVal = new DataSet();
                    retVal.Tables.Add(dt);
                }
            }
            return retVal;
        }

        /// <summary>
        /// Lesen eines Ergebnissatzes mittels OleDbDataAdapter
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        /// <param name="startRecord">ab welchem Datensatz das Lesen beginnt</param>
        /// <param name="maxRecords">maximale Anzahl der zu lesenden Datensätze</param>
		/// <returns>Dataset</returns>
        /// <remarks>
        ///   Result of all returned tables is forced to uppercase and CaseSensitive is set to default (false)!
        /// </remarks>
        public override DataSet FillDataSet(string sqlText, int startRecord, int maxRecords)
        {
            DataSet ds = null;

            if (_adapter == null)
            {
                _adapter = new OleDbDataAdapter(this.command);
            }

            if (_adapter != null)
            {
                SetCommandText(sqlText);
                command.CommandTimeout = 140;
                // Assigning the command again also picks up a command that SetCommandText created
                // when none existed before.
                _adapter.SelectCommand = command;
                ds = new DataSet();
                // An empty table named "TABLE" is added before the fill, so the rows go into that
                // table and callers can always find it by that name.
                DataTable dtEmpty = new DataTable("TABLE");
                ds.Tables.Add(dtEmpty);

                // startRecord is zero-based. With startRecord 20 and maxRecords 10, rows 21 to 30
                // are loaded.
                _adapter.Fill(ds, startRecord, maxRecords, "TABLE");

                if (ds != null)
                {
                    foreach (DataTable datatable in ds.Tables)
                    {
                        foreach (DataColumn datacolumn in datatable.Columns)
                        {
                            datacolumn.ColumnName = datacolumn.ColumnName.ToUpperInvariant();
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
        /// Lesen eines Ergebnissatzes in eine List<string>
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Liste</returns>
        public override List<string> FillListString(string sqlText)
        {
            List<string> retVal = null;

            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
                    retVal = new List<string>();

                    while (dr.Read())
                    {
                        string s = null;
                        // A DBNull value becomes an empty string and not null.
                        s = dr.GetValue(0).ToString();
                        retVal.Add(s);
                    }
                    dr.Close();
                }
            }

            ClearCommand();

            return retVal;
        }


        /// <summary>
        /// Lesen eines Ergebnissatzes in eine List<Guid>
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Liste</returns>
        public override List<Guid> FillListGuid(string sqlText)
        {
            List<Guid> retVal = null;

            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
                    retVal = new List<Guid>();
                    while (dr.Read())
                    {
                        // Each value goes through its text form. A value that is not in Guid text
                        // form throws FormatException.
                        retVal.Add(new Guid(dr.GetValue(0).ToString()));
                    }
                    dr.Close();
                }
            }

            ClearCommand();

            return retVal;
        }


        /// <summary>
        /// Lesen eines Ergebnissatzes in eine List<decimal>
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Liste</returns>
        public override List<decimal?> FillListDecimal(string sqlText)
        {
            List<decimal?> retVal = null;

            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
                    retVal = new List<decimal?>();
                    while (dr.Read())
                    {
                        decimal? value = null;
                        value = Converter.ParseDecimalN(dr.GetValue(0));
                        retVal.Add(value);
                    }
                    dr.Close();
                }
            }

            ClearCommand();

            return retVal;
        }

        /// <summary>
        /// Lesen eines Ergebnissatzes in eine List<long>
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Liste</returns>
        public override List<long> FillListLong(string sqlText)
        {
            List<long> retVal = null;

            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
                    retVal = new List<long>();
                    while (dr.Read())
                    {
                        long? value = null;
                        value = Converter.ParseLongN(dr.GetValue(0));
                        // Values that do not parse, such as DBNull, are skipped, so the list can
                        // be shorter than the number of rows.
                        if (value.HasValue)
                        {
                            retVal.Add(value.Value);
                        }
                    }
                    dr.Close();
                }
            }

            ClearCommand();

            return retVal;
        }

        /// <summary>
        /// Lesen eines Ergebnissatzes in eine List<DateTime?>
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>Liste</returns>
        public override List<DateTime?> FillListDateTime(string sqlText)
        {
            List<DateTime?> retVal = null;

            using (OleDbDataReader dr = (OleDbDataReader)this.ExecuteReader(sqlText))
            {
                if (dr != null)
                {
                    retVal = new List<DateTime?>();
                    while (dr.Read())
                    {
                        DateTime? value = null;
                        value = Converter.ParseDateTimeN(dr.GetValue(0));
                        retVal.Add(value);
                    }
                    dr.Close();
                }
            }

            ClearCommand();

            return retVal;
        }

        /// <summary>
        /// Rückgabe eines Ergebnissatzes als XmlDokument
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
		/// <returns>XmlDoc</returns>
        [Obsolete("Diese Methode ist veraltete! Bitte nicht mehr verwenden!!")]
        public override XmlDocument ExecuteRD(string sqlText)
        {
            SetCommandText(sqlText);
            OleDbDataReader myReader = command.ExecuteReader();

            XmlDocument myDoc = new XmlDocument();

            //Result-Element erstellen
            XmlNode root = myDoc.CreateNode(XmlNodeType.Element, "Result", "");
            myDoc.AppendChild(root);

            int count = 1;

            while (myReader.Read())
            {
                //Row-Element erstellen
                XmlNode resElem = myDoc.CreateNode(XmlNodeType.Element, "Row", "");
                XmlNode attrResElem = myDoc.CreateNode(XmlNodeType.Attribute, "Number", "");
                attrResElem.Value = count.ToString();

                resElem.Attributes.SetNamedItem(attrResElem);
                root.AppendChild(resElem);
                    
                // The Col elements are numbered from 1, while reader fields are numbered from 0. A
                // row with two fields gives Col1 and Col2.
                for (int i = 1; i <= myReader.FieldCount; i++)
                {
                    XmlNode colElem = myDoc.CreateNode(XmlNodeType.Element, "Col" + i.ToString(), "");
                    colElem.InnerText = myReader.GetValue(i - 1).ToString();
                    resElem.AppendChild(colElem);
                }

                count++;
            }

            myReader.Close();

            return myDoc;
        }
		#endregion - Command Functions -

		#region - LOB Operations -

		public override byte[] GetLobColumn(string sqlText)
		{
			throw new Exception("Lob Columns are not implemented in OleDB");
		}

		public override byte[] GetLobColumn(string sqlText, int length)
		{
			throw new Exception("Lob Columns are not implemented in OleDB");
		}

		public override bool SetLobColumn(string sqlText, byte[] buffer)
		{
			throw new Exception("Lob Columns are not implemented in OleDB");
		}
		#endregion - LOB Operations -

		#region - Exists Functions -

		/// <summary>
		/// Determines if a valid Connection is possible and if the specified table exists
		/// </summary>
		/// <param name="tableName">Name of the table that should be checked</param>
		/// <returns>true if we are connected to the specified database and the table exists; false if the connection fails or the table does not exists</returns>
		public override bool ExistsTable(string tableName)
		{
			bool returnValue = false;

			if (string.IsNullOrEmpty(tableName))
			{
				throw new ArgumentException("Table name cannot be null or empty", "tableName");
			}

			try
			{
				// The name is checked before it is put into the SQL text. An invalid name throws
				// here, and the catch below turns that into false.
				CheckIdentifier(tableName, "tableName");
				// The WHERE 1 = 2 condition returns no rows, so only parsing and name resolution
				// are tested. Any error counts as "table missing".
				string checkSql = string.Format("SELECT '' FROM {0} WHERE 1 = 2", tableName);

				this.CreateCommand();
				this.Exists(checkSql);
				returnValue = true;
			}
			catch
			{
				returnValue = false;
			}

			return returnValue;
		}

		/// <summary>
		/// Checks if the specified index exists for the given table
		/// </summary>
		/// <param name="tableName">Name of the table to check</param>
		/// <param name="indexName">Name of the index to check</param>
		/// <returns>true if the specified index exists, otherwise false</returns>
		public override bool ExistsIndex(string tableName, string indexName)
		{
			bool result = false;

			if (string.IsNullOrEmpty(tableName))
			{
				throw new ArgumentException("Table name cannot be null or empty", "tableName");
			}

			if (string.IsNullOrEmpty(indexName))
			{
				throw new ArgumentException("Index name cannot be null or empty", "indexName");
			}

			try
			{
				CheckIdentifier(tableName, "tableName");
				// Only the table is probed, and indexName is not part of the query.
				string checkSql = string.Format("SELECT '' FROM {0} WHERE 1 = 2", tableName);

				this.CreateCommand();
				this.Exists(checkSql);
				result = true;
			}
			catch
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// Checks if the specified Synonym exists for the given Table
		/// </summary>
		/// <param name="tableName">Name of the Table to check</param>
		/// <param name="synonymName">Name of the Synonym to check</param>
		/// <returns>true if the Synonym exists, otherwise false</returns>
		public override bool ExistsSynonym(string tableName, string synonymName)
		{
			bool result = false;

			if (string.IsNullOrEmpty(tableName))
			{
				throw new ArgumentException("Table name cannot be null or empty", "tableName");
			}

			if (string.IsNullOrEmpty(synonymName))
			{
				throw new ArgumentException("Synonym name cannot be null or empty", "synonymName");
			}

			try
			{
				CheckIdentifier(tableName, "tableName");
				// Only the table is probed, and synonymName is not part of the query.
				string checkSql = string.Format("SELECT '' FROM {0} WHERE 1 = 2", tableName);

				this.CreateCommand();
				this.Exists(checkSql);
				result = true;
			}
			catch
			{
				result = false;
			}

			return result;
		}

		#endregion - Exists Functions -

		#region - Dataset-Functions -
		/// <summary>
		/// Adapter erstellen mit dem Select-Statement
		/// </summary>
		/// <param name="sqlSelect">Select-Statement</param>
		/// <remarks>
		/// Command erzeugen mit SelectStatement!
		/// DataAdapter erzeugen mit den Parametern aus dem Statement
		/// </remarks>
		public override void CreateAdapter(string sqlSelect)
		{
			// The command becomes the shared current command. Adding parameters later goes to the
			// adapter's SelectCommand, which is the same object.
			this.command = new OleDbCommand(sqlSelect, _conn);
			_adapter = new OleDbDataAdapter(command);
		}
		#region AdapterParameterFunctions
        /// <summary>
        /// OleDbParameter für SelectCommand erzeugen und dem Adapter zuweisen
        /// </summary>
        /// <param name="parameterName">Parametername</param>
        /// <param name="parameterType">Parametertyp</param>
        /// <param name="value">Wert</param>
        public override void AddSelectParameter(string parameterName, string parameterType, object value)
		{
			// InsertCommand, UpdateCommand and DeleteCommand must be set through the Set*Statement
			// methods first. The adapter starts without them, so adding a parameter before that
			// throws NullReferenceException.
			_adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType)).Value = value;
		}

        /// <summary>
        /// OleDbParameter für SelectCommand erzeugen und dem Adapter zuweisen
        /// </summary>
        /// <param name="parameterName">Parametername</param>
        /// <param name="parameterType">Parametertyp</param>
        /// <param name="size">Größe</param>
        /// <param name="column">Quellspalte</param>
        public override void AddSelectParameter(string parameterName, string parameterType, int size, string column)
		{
			// The source column ties the parameter to a DataRow column when the adapter updates.
			_adapter.SelectCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
		}

        /// <summary>
        /// OleDbParameter für InsertCommand erzeugen und dem Adapter zuweisen
        /// </summary>
        /// <param name="parameterName">Parametername</param>
        /// <param name="parameterType">Parametertyp</param>
        /// <param name="size">Größe</param>
        /// <param name="column">Quellspalte</param>
        public override void AddInsertParameter(string parameterName, string parameterType, int size, string column)
		{
			_adapter.InsertCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
		}

        /// <summary>
        /// OleDbParameter für UpdateCommand erzeugen und dem Adapter zuweisen
        /// </summary>
        /// <param name="parameterName">Parametername</param>
        /// <param name="parameterType">Parametertyp</param>
        /// <param name="size">Größe</param>
        /// <param name="column">Quellspalte</param>
        public override void AddUpdateParameter(string parameterName, string parameterType, int size, string column)
		{
			_adapter.UpdateCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
		}

        /// <summary>
        /// OleDbParameter für DeleteCommand erzeugen und dem Adapter zuweisen
        /// </summary>
        /// <param name="parameterName">Parametername</param>
        /// <param name="parameterType">Parametertyp</param>
        /// <param name="size">Größe</param>
        /// <param name="column">Quellspalte</param>
        public override void AddDeleteParameter(string parameterName, string parameterType, int size, string column)
		{
			_adapter.DeleteCommand.Parameters.Add(parameterName, ConvertStringToType(parameterType), size, column);
		}				
		#endregion AdapterParameterFunctions
		#region AdapterStatementFunctions
		/// <summary>
		/// SelectCommand des Adapters setzen anhand des übergebenen Select-Statements
		/// </summary>
		/// <param name="sqlText">Select-Statement</param>
		public override void SetSelectStatement(string sqlText)
		{
			OleDbCommand selectCommand = new OleDbCommand(sqlText, _conn);
			if (_trans != null)
			{
				selectCommand.Transaction = _trans;
			}
			_adapter.SelectCommand = selectCommand;
		}

		/// <summary>
		/// InserteCommand des Adapters setzen anhand des übergebenen Insert-Statements
		/// </summary>
		/// <param name="sqlText">Insert-Statement</param>
		public override void SetInsertStatement(string sqlText)
		{
			OleDbCommand insertCommand = new OleDbCommand(sqlText, _conn);
			if (_trans != null)
			{
				insertCommand.Transaction = _trans;
			}
			_adapter.InsertCommand = insertCommand;
		}

		/// <summary>
		/// UpdateCommand des Adapters setzen anhand des übergebenen Update-Statements
		/// </summary>
		/// <param name="sqlText">Update-Statement</param>
		public override void SetUpdateStatement(string sqlText)
		{
			OleDbCommand updateCommand = new OleDbCommand(sqlText, _conn);
			if (_trans != null)
			{
				updateCommand.Transaction = _trans;
			}
			_adapter.UpdateCommand = updateCommand;
		}

		/// <summary>
		/// DeleteCommand des Adapters setzen anhand des übergebenen Delete-Statements
		/// </summary>
		/// <param name="sqlText">Delete-Statement</param>
		public override void SetDeleteStatement(string sqlText)
		{
			OleDbCommand deleteCommand = new OleDbCommand(sqlText, _conn);
			if (_trans != null)
			{
				deleteCommand.Transaction = _trans;
			}
			_adapter.DeleteCommand = deleteCommand;
		}
		#endregion AdapterStatementFunctions
		#region DataAdapterFunctions

        /// <summary>
        /// Übergebenen DataAdapter updaten
        /// </summary>
        /// <param name="ds">DataSet</param>
		/// <returns>DataSet</returns>
        public override DataSet UpdateDataAdapter(DataSet ds)
        {
            // Update sends inserts, updates and deletes through the commands set on the adapter.
            // AcceptChanges then marks every row as Unchanged.
            _adapter.Update(ds);
            ds.AcceptChanges();
			// The adapter is dropped afterwards, so CreateAdapter and the Set*Statement calls must
			// be repeated before the next update.
			ClearCommand();
			return ds;
        }

		/// <summary>
		/// Gibt die Commands des Adapters aus um in Debug-/Fehlersituationen das cmd-Statement diverser Parameter sehen zu können
		/// </summary>
		/// <returns>Commands des Adapters</returns>
		public override string GetAdapterCommandsForDebug()
		{
			string returnValue = "";
			if(_adapter != null)
			{
				if(_adapter.InsertCommand != null)
				{
					returnValue += "InsertCommand: " + _adapter.InsertCommand.CommandText + Environment.NewLine;
				}
				if(_adapter.UpdateCommand != null)
				{
					returnValue += "UpdateCommand: " + _adapter.UpdateCommand.CommandText + Environment.NewLine;
				}
				if(_adapter.DeleteCommand != null)
				{
					returnValue += "DeleteCommand: " + _adapter.DeleteCommand.CommandText + Environment.NewLine;
				}
			}
			return returnValue;
		}
		#endregion DataAdapterFunctions
		#endregion Dataset-Functions

		#region - Parse-Functions -
		/// <summary>
		/// SQL-Befehl an die spezifischen Anforderungen des verwendeten Datenbankproviders anpassen
		/// </summary>
		public override string ParseSQLSpecifics(string sqlText)
		{
			return sqlText;
		}

        /// <summary>
        /// Parameter-Handling anpassen
        /// </summary>
        public override string ParseParameter(string sqlText)
        {
			return sqlText;
        }
		#endregion - Parse-Functions -

		#region - Comment-Functions -
		#region Table
		/// <summary>
		/// Update or Insert a Comment
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <param name="text">Comment Text</param>
		public override void AddOrUpdateTableComment(string tablename, string text)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Read the Comment
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <returns>Comment Text</returns>
		public override string SelectTableComment(string tablename)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Select all Table Comments
		/// </summary>
		/// <returns>Table Comments</returns>
		public override DataTable SelectTableComments()
		{
			throw new NotImplementedException();
		}
		#endregion - Table -

		#region Column
		/// <summary>
		/// Update or Insert a Column Comment
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <param name="columnname">Column Name</param>
		/// <param name="text">Comment Text</param>
		public override void AddOrUpdateColumnComment(string tablename, string columnname, string text)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Read the Comments
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <param name="columnname">Coumn Name</param>
		/// <returns>Comment Text</returns>
		public override string SelectColumnComment(string tablename, string columnname)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Read the Comments
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <returns>Column Comments</returns>
		public override DataTable SelectColumnComments(string tablename)
		{
			throw new NotImplementedException();
		}
		#endregion - Column -

		/// <summary>
		/// Get the specified SysColumn Data
		/// </summary>
		/// <param name="tablename">Table Name</param>
		/// <param name="columnname">Column Name</param>
		/// <returns>SysColumn</returns>
		public override DBAccess.DTO.SysColumn GetSysColumn(string tablename, string columnname)
		{
			DBAccess.DTO.SysColumn returnValue = null;

			//Cross DB SQL-Statement
			string sql = "select tbname,name,coltype,length,nulls from syscolumns where tbname=:tbname and name=:name";

			this.CreateCommand();
			this.AddParameter("tbname", GarletixDBType.Varchar, tablename);
			this.AddParameter("name", GarletixDBType.Varchar, columnname);

			using (IDataReader reader = this.ExecuteReader(sql))
			{
				if (reader != null)
				{
					if (reader.Read())
					{
						string coltype = reader["coltype"].ToString();
						returnValue = new DBAccess.DTO.SysColumn()
						{
							TableName = tablename,
							ColumnName = columnname,
							Length = Converter.ParseInt(reader["length"]),
							ColumnType = this.ConvertColumnType(coltype),
							AllowNulls = reader["nulls"] != DBNull.Value && reader["nulls"].ToString() == "Y",
							DataType = coltype,
						};
					}
					reader.Close();
				}
			}

			return returnValue;
		}


		/// <summary>
		/// Get the specified SysColumn Data
		/// </summary>
		/// <param name="tables">Table Name</param>
		/// <returns>SysColumns</returns>
		public override DBAccess.DTO.SysColumnCollection GetSysColumns(string[] tables)
		{
			if (tables == null || tables.Length == 0)
			{
				throw new ArgumentNullException("tables");
			}

			DBAccess.DTO.SysColumnCollection returnValue = new DBAccess.DTO.SysColumnCollection();

			string sql = "select tbname,name,coltype,length,nulls from syscolumns where tbname in (";

			this.CreateCommand();
			int i = 0;
			foreach(string tablename in tables)
			{
				// A blank name stops the whole call, even after parameters for the earlier names
				// were already added to the command.
				if (string.IsNullOrWhiteSpace(tablename))
				{
					throw new ArgumentNullException("tables.tablename");
				}

				i++;
				string paramName = "tbname" + i.ToString();
				if (i > 1)
				{
					sql = sql + ",";
				}
				// The markers are numbered ":tbname1", ":tbname2" and so on, in the same order as
				// the parameters are added. With tables {"A","B"} the clause becomes "in
				// (:tbname1,:tbname2)".
				sql = sql + ":" + paramName;
				this.AddParameter(paramName, GarletixDBType.Varchar, tablename);
			}
			sql = sql + ")";

			// This runs ExecuteReader directly and does not go through ReplaceParameter, so the
			// ":name" markers reach the provider unchanged.
			using (IDataReader reader = this.ExecuteReader(sql))
			{
				if (reader != null)
				{
					while (reader.Read())
					{
						string coltype = reader["coltype"].ToString();
						DBAccess.DTO.SysColumn elem = new DBAccess.DTO.SysColumn()
						{
							TableName = reader["tbname"].ToString(),
							ColumnName = reader["name"].ToString(),
							Length = Converter.ParseInt(reader["length"]),
							ColumnType = this.ConvertColumnType(coltype),
							AllowNulls = reader["nulls"] != DBNull.Value && reader["nulls"].ToString() == "Y",
							DataType = coltype,
						};
						returnValue.Add(elem);
					}
					reader.Close();
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Get the specified Database Structure-Version
		/// </summary>
		/// <returns>Database Structure-Version</returns>
		public override Version GetDatabaseStructureVersion()
		{
			// The cache field is never assigned here, so each call without a cached value queries
			// progversion again.
			Version returnValue = _currentDatabaseStructureVersion;
			if (returnValue == null)
			{
				// A separate command is used here so the shared command and its parameters are
				// left untouched.
				OleDbCommand command = _conn.CreateCommand();
				command.CommandText = "select tcversion from progversion";
				if (_trans != null)
				{
					command.Transaction = _trans;
				}

				try
				{
					using (OleDbDataReader reader = command.ExecuteReader())
					{
						if (reader.Read())
						{
							string strVersion = reader[0].ToString();
							if (!string.IsNullOrWhiteSpace(strVersion))
							{
								returnValue = new Version(strVersion);
							}
						}
					}
				}
				catch
				{ }
			}
			return returnValue;
		}
		#endregion - Comment-Functions -

		/// <summary>
		/// Get the initial value of the Unicode-Switch (not supported, always false)
		/// </summary>
		/// <returns>false</returns>
		public override bool GetUnicode()
		{
			return false;
		}

		private GarletixDBType ConvertColumnType(string colType)
		{
			GarletixDBType returnValue = GarletixDBType.Undefined;
			// The match is exact and case-sensitive. Any other type name throws, which makes
			// GetSysColumn(s) fail for that column.
			switch (colType)
			{
				case "DATE":
					returnValue = GarletixDBType.Date;
					break;
				case "NUMBER":
					returnValue = GarletixDBType.Number;
					break;
				case "SMALLINT":
					returnValue = GarletixDBType.SmallInt;
					break;
				case "VARCHAR2":
					returnValue = GarletixDBType.Varchar;
					break;
				default:
					throw new Exception("SysColumn has a not supported COLTYPE ( " + colType + " )");
			}
			return returnValue;
		}

		/// <summary>
		/// Get the specified TableData
		/// </summary>
		/// <param name="includeColumnData">include ColumnData informations</param>
		/// <returns>TableData</returns>
		public override IEnumerable<DBAccess.DTO.TableData> GetTableData(bool includeColumnData)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Get the specified TableData
		/// </summary>
		/// <param name="tableName">Table Name</param>
		/// <param name="includeColumnData">include ColumnData informations</param>
		/// <returns>TableData</returns>
		public override DBAccess.DTO.TableData GetTableData(string tableName, bool includeColumnData)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Get the specified ColumnData
		/// </summary>
		/// <param name="tableName">Table Name</param>
		/// <returns>ColumnData</returns>
		public override IEnumerable<DBAccess.DTO.ColumnData> GetColumnData(string tableName)
		{
			throw new NotImplementedException();
		}

		/// <summary>
		/// Get the specified ColumnData
		/// </summary>
		/// <param name="tableName">Table Name</param>
		/// <param name="columnName">Column Name</param>
		/// <returns>ColumnData</returns>
		public override DBAccess.DTO.ColumnData GetColumnData(string tableName, string columnName)
		{
			throw new NotImplementedException();
		}

		#region der ursprüngliche stadard mäßige Dataset-DataView Funktionen (SaveDataView)
		/// <summary>
		/// Speichern von geänderten SP Daten
		/// </summary>
		/// <param name="dv">DataView</param>
		/// <param name="insert">Insert-Statement</param>
		/// <param name="delete">Delete-Statement</param>
		/// <param name="update">Update-Statement</param>
		/// <param name="nParam">Anzahl der Parameter im Update-Statement</param>
		/// <remarks>
		/// Beispiel für Statementaufbau:
		/// Insert-Statement: " INSERT INTO PRP_MITTEILUNG ( mtinr, mtitext, mtsonstiges ) VALUES ( :mtinr, :mtitext, :mtsonstiges )"
		/// Delete-Statement: " DELETE FROM PRP_MITTEILUNG WHERE mtinr=:mtinr "
		/// Update-Statement: " UPDATE PRP_MITTEILUNG SET mtinr=:mtinr, mtitext=:mtitext, mtsonstiges=:mtsonstiges WHERE mtinr=:mtinr"
		/// </remarks>
		public override bool SaveDataView(DataView dv, string insert, string delete, string update, int nParam)
		{
			if (_conn.State == ConnectionState.Closed)
				_conn.Open();

			this.command.CommandText = update;

			//Parameter aus Statement ermitteln
			int charPos = 0;
			int pos = 0;
			// The array holds nParam slots. An update statement with more ":name" markers than
			// nParam throws IndexOutOfRangeException here.
			string[] parameters = new string[nParam];
			while (charPos < update.Length)
			{
				int start = 0;
				int end = 0;

				start = update.IndexOf(":", charPos);
				if (start < 0)
				{
					break;
				}
				charPos = start + 1;
				// A parameter name ends at a space, comma or closing parenthesis. A marker at the
				// very end of the statement has no such end, so it is not collected. For "WHERE
				// mtinr=:mtinr" only a trailing space would capture ":mtinr".
				end = update.IndexOfAny( new char[]{' ', ',', ')'}, start);

				if(  end > -1 &&
					end > start )
				{
					// The stored name keeps its leading colon, as in ":mtitext".
					parameters[pos] = update.Substring(start, end - start);
					pos++;
				}
			}

			//Nur geänderte Daten rausfiltern
			dv.RowStateFilter = DataViewRowState.ModifiedCurrent;

			foreach (DataRowView rowView in dv)
			{
				DataRow dr = rowView.Row;
			}
			return true;
		}
		#endregion der ursprüngliche stadard mäßige Dataset-DataView Funktionen (SaveDataView)

        #region - Index / Nummernbereiche -     

		/// <summary>
        /// neue Nummer für übergebene Tabelle, Spalte
        /// </summary>
        /// <param name="sColumn">Spaltenname</param>
		/// <returns>nächste Nummer</returns>
        public override long NeuerIndex(string sColumn)
        {
            long retLong = 0;
            CheckIdentifier(sColumn, "sColumn");
            OleDbTransaction transRetNeuerIndex = null;
            try
            {
                transRetNeuerIndex = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

                OleDbCommand cmdIndiziert = _conn.CreateCommand();
                cmdIndiziert.Transaction = transRetNeuerIndex;

                // The increment runs before the read inside one transaction. The update locks the
                // counter row, so a second caller waits until this one commits and then reads its
                // own value. With a stored value of 41 the caller gets 42. A null counter counts
                // as 0, so the first caller gets 1.
                cmdIndiziert.CommandText = "update indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1";
                cmdIndiziert.ExecuteNonQuery();

                // The select has no where clause, so it relies on indizes holding a single row.
                // With more rows ExecuteScalar returns only the first row's value.
                cmdIndiziert.CommandText = "select " + sColumn + " from indizes";
                object oTemp = cmdIndiziert.ExecuteScalar();
                // The commit runs before the value is parsed, so a parse failure after this point
                // reaches the catch with a transaction that is already committed.
                transRetNeuerIndex.Commit();

                retLong = Converter.ParseLong(oTemp);
            }
            catch (Exception ex)
            {
                if (transRetNeuerIndex != null)
                {
                    transRetNeuerIndex.Rollback();
                }
                DBEvents dbErr = new DBEvents(sColumn + Environment.NewLine + ex.Message
                    + Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace, this,
                    100001);
                dbErr.Raise();

				throw new Exception("Error at NeuerIndex", ex);
            }
            return retLong;
        }


        /// <summary>
        /// neue Nummer für übergebene Tabelle, Spalte
        /// </summary>
        /// <param name="sColumn">Spaltenname</param>
		/// <returns>nächste Nummer</returns>
        public override decimal NeuerDmsIndex(string sColumn)
        {
            decimal retLong = decimal.MinusOne;
            CheckIdentifier(sColumn, "sColumn");
            OleDbTransaction transRetNeuerIndex = null;
            try
            {
                transRetNeuerIndex = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

                OleDbCommand cmdIndiziert = _conn.CreateCommand();
                cmdIndiziert.Transaction = transRetNeuerIndex;

                // Same counter pattern as NeuerIndex, but it works on dms_indizes and returns a
                // decimal.
                cmdIndiziert.CommandText = "update dms_indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1";
                cmdIndiziert.ExecuteNonQuery();

                cmdIndiziert.CommandText = "select " + sColumn + " from dms_indizes";
                object oTemp = cmdIndiziert.ExecuteScalar();
                transRetNeuerIndex.Commit();

                // The result starts at -1 and is replaced here. What a null read turns into
                // depends on Converter.ParseDecimalNvl.
                retLong = Converter.ParseDecimalNvl(oTemp);
            }
            catch (Exception ex)
            {
                if (transRetNeuerIndex != null)
                {
                    transRetNeuerIndex.Rollback();
                }
                DBEvents dbErr = new DBEvents(sColumn + Environment.NewLine + ex.Message +
                    Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace, this,
                    100001);
                dbErr.Raise();
                
				throw new Exception("Error at NeuerIndex", ex);
            }
            return retLong;
        }


        /// <summary>
        /// end-nummer der range zurück liefern für übergebene Spalte
        /// </summary>
        /// <param name="sColumn">Spaltenname</param>
        /// <param name="range">Anzahl der für die range reservierten Nummern</param>
		/// <returns>end-nummer der range</returns>
        public override long NeuerIndexRange(string sColumn, int range)
        {
            long retLong = -1;
            CheckIdentifier(sColumn, "sColumn");
            OleDbTransaction transRetNeuerIndex = null;
            try
            {
                transRetNeuerIndex = _conn.BeginTransaction(IsolationLevel.ReadCommitted);
                OleDbCommand cmdIndiziert = _conn.CreateCommand();
                cmdIndiziert.Transaction = transRetNeuerIndex;
                // The whole block is reserved in one update, so the column grows by range in a
                // single step and no other caller can get a number inside the block.
                cmdIndiziert.CommandText = "update indizes set " + sColumn + "=nvl(" + sColumn + ",0) + " + range.ToString();
                cmdIndiziert.ExecuteNonQuery();
                cmdIndiziert.CommandText = "select " + sColumn + " from indizes";
                object oTemp = cmdIndiziert.ExecuteScalar();
                transRetNeuerIndex.Commit();
                // The stored counter now holds the last number of the reserved block, so the first
                // number is that value minus range plus one. With a counter at 100 and a range of
                // 5, the update sets it to 105 and the method returns 101, which reserves 101 to
                // 105.
                retLong = Converter.ParseLong(oTemp) - range + 1;

            }
            catch (Exception ex)
            {
                if (transRetNeuerIndex != null)
                {
                    transRetNeuerIndex.Rollback();
                }
                DBEvents dbErr = new DBEvents(sColumn + Environment.NewLine + ex.Message + Environment.NewLine + ex.Source + Environment.NewLine + ex.StackTrace, this, 100001);
                dbErr.Raise();

				throw new Exception("Error at NeuerIndex", ex);
            }
            return retLong;
        }


        /// <summary>
        /// neue Dokumentennummer für übergebene Tabelle, Spalte und Org-Einheit
        /// </summary>
        /// <param name="nOE">Zielkostenträger OE</param>
        /// <param name="sColumn">Spaltenname</param>
		/// <returns>neue Nummer für das Dokument</returns>
        public override long NeuerIndexOE(double nOE, string sColumn)
        {
            long retLong = -1;
            // NaN, 0 and -1 are treated as "no org unit", so the general counter in indizes is
            // used. Every other value gets its own counter row in oe_indizes.
            if (nOE.Equals(double.NaN) || nOE.Equals(0) || nOE.Equals(-1))
            {
                retLong = NeuerIndex(sColumn);
            }
            else
            {
                CheckIdentifier(sColumn, "sColumn");
                OleDbTransaction transRetNeuerIndex = null;
                try
                {
                    transRetNeuerIndex = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

                    OleDbCommand cmdIndiziert = _conn.CreateCommand();
                    cmdIndiziert.Transaction = transRetNeuerIndex;

                    // nOE is appended as its default string form, which follows the current
                    // culture. The update and the select must address the same oe row.
                    cmdIndiziert.CommandText = "update oe_indizes set " + sColumn + "=nvl(" + sColumn + ",0) +1 where oe=" + nOE;
                    cmdIndiziert.ExecuteNonQuery();

                    cmdIndiziert.CommandText = "select " + sColumn + " from oe_indizes where oe=" + nOE;
                    object oTemp = cmdIndiziert.ExecuteScalar();
                    transRetNeuerIndex.Commit();

                    retLong = Converter.ParseLong(oTemp);
                }
                catch (Exception ex)
                {
                    if (transRetNeuerIndex != null)
                    {
                        transRetNeuerIndex.Rollback();
                    }
                    // Unlike NeuerIndex, this path raises no DBEvents before it rethrows.
                    throw new Exception("Error at NeuerIndexOE", ex);
                }
            }
            return retLong;
        }


       /// <summary>
        /// get next Number for column
        /// </summary>
        /// <param name="column">Column</param>
        /// <param name="nkr_oe">Nummernkreis für OE in anderem Range</param>
        /// <param name="nkr_mdt">Nummernkreis für MDT in anderem Range</param>
        /// <param name="useOUSpecificRange">Soll ou-spezifische Range verwendet werden ( oe_indizes bzw. mdt_indizes )</param>
        /// <param name="oenr">OE-Nummer</param>
		/// <returns>nächste Nummer</returns>
        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr)
        {
            double returnValue = double.NaN;

            if (string.IsNullOrEmpty(column))
            {
                throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");
            }
            CheckIdentifier(column, "column");

            OleDbTransaction transaction = null;
            try
            {
                transaction = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

                OleDbCommand command = _conn.CreateCommand();
                command.Transaction = transaction;

                //get MdtNr from given OE
                double mdtnr = double.NaN;
                // The single & evaluates both operands, which is harmless here because both are
                // plain bools. A client number is only looked up when numbering follows the client
                // and not the org unit.
                if (!nkr_oe & nkr_mdt)
                {
                    if (oenr != null && !oenr.Value.Equals(double.NaN))
                    {
                        // If the branch is not found, ExecuteScalar returns null and mdtnr stays
                        // NaN, so the later choice falls back to the general counter.
                        command.CommandText = "select mdtnr from filialen where nummer = " + oenr.Value;
                        object temp = command.ExecuteScalar();

                        if (temp != null)
                        {
                            mdtnr = Converter.ParseDouble(temp);
                        }
                    }
                }

                string strSetNextNumber = "";
                string strGetNextNumber = "";

                //OE-spezifischer Range
                if (useOUSpecificRange & nkr_oe && oenr != null && !oenr.Value.Equals(double.NaN) && oenr.Value > 0)
                {
                    // The condition oenr.Value > 0 keeps 0 and negative numbers out of oe_indizes.
                    // Those values fall through to the later ranges.
                    strSetNextNumber = "update oe_indizes set " + column + " = nvl(" + column + ", 0) + 1 where oe = " + oenr.Value;
                    strGetNextNumber = "select " + column + " from oe_indizes where oe = " + oenr.Value;
                }

                //Nummernkreis abhängig von MdtNr aus OE
                else if (useOUSpecificRange & nkr_mdt && !mdtnr.Equals(double.NaN) && mdtnr > 0)
                {
                    strSetNextNumber = "update mdt_indizes set " + column + " = nvl(" + column + ", 0) + 1 where mdtnr = " + mdtnr;
                    strGetNextNumber = "select " + column + " from mdt_indizes where mdtnr = " + mdtnr;
                }

                //Allgemeiner Default-Range
                else
                {
                    strSetNextNumber = "update indizes set " + column + " = nvl(" + column + ", 0) + 1";
                    strGetNextNumber = "select " + column + " from indizes";
                }

                command.CommandText = strSetNextNumber;
                command.ExecuteNonQuery();

                command.CommandText = strGetNextNumber;
                object resultNextNumber = command.ExecuteScalar();

                // If no counter row matches, for example an oe with no oe_indizes row, the update
                // changes nothing and the select returns null. The result then stays NaN, and the
                // transaction still commits.
                if (resultNextNumber != null)
                {
                    returnValue = Converter.ParseDouble(resultNextNumber);
                }

                // Here the commit comes after the parse, so a parse failure rolls the increment
                // back.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }

                throw new Exception("Error at NewDocumentNo", ex);
            }

            return returnValue;
        }

		/// <summary>
		/// get next Number for file column
		/// </summary>
		/// <param name="column">Column</param>
		/// <param name="nkr_oe">Nummernkreis für OE in anderem Range</param>
		/// <param name="nkr_mdt">Nummernkreis für MDT in anderem Range</param>
		/// <param name="oenr">OE-Nummer</param>
		/// <returns>nächste Nummer</returns>
		public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr)
		{
			double returnValue = double.NaN;

			if (string.IsNullOrEmpty(column))
			{
				throw new ArgumentNullException("column", "The Parameter 'column' has to be a valid string!");
			}
			CheckIdentifier(column, "column");

			OleDbTransaction transaction = null;
			try
			{
				transaction = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

				OleDbCommand command = _conn.CreateCommand();
				command.Transaction = transaction;

				//get MdtNr from given OE
				double mdtnr = double.NaN;
				if (!nkr_oe && nkr_mdt)
				{
					if (oenr != null && !oenr.Value.Equals(double.NaN))
					{
						command.CommandText = "select mdtnr from filialen where nummer = " + oenr.Value;
						object temp = command.ExecuteScalar();

						if (temp != null)
						{
							mdtnr = Converter.ParseDouble(temp);
						}
					}
				}

				string strSetNextNumber = "";
				string strGetNextNumber = "";

				//OE-spezifischer Range
				if (nkr_oe && oenr != null && !oenr.Value.Equals(double.NaN) && oenr.Value > 0)
				{
					strSetNextNumber = "update oe_indizes set " + column + " = nvl(" + column + ", 0) + 1 where oe = " + oenr.Value;
					strGetNextNumber = "select " + column + " from oe_indizes where oe = " + oenr.Value;
				}

				//Nummernkreis abhängig von MdtNr aus OE
				else if (nkr_mdt && !mdtnr.Equals(double.NaN) && mdtnr > 0)
				{
					strSetNextNumber = "update mdt_indizes set " + column + " = nvl(" + column + ", 0) + 1 where mdtnr = " + mdtnr;
					strGetNextNumber = "select " + column + " from mdt_indizes where mdtnr = " + mdtnr;
				}

				//Allgemeiner Default-Range
				else
				{
					strSetNextNumber = "update indizes set " + column + " = nvl(" + column + ", 0) + 1";
					strGetNextNumber = "select " + column + " from indizes";
				}

				command.CommandText = strSetNextNumber;
				command.ExecuteNonQuery();

				command.CommandText = strGetNextNumber;
				object resultNextNumber = command.ExecuteScalar();

				if (resultNextNumber != null)
				{
					returnValue = Converter.ParseDouble(resultNextNumber);
				}

				transaction.Commit();
			}
			catch (Exception ex)
			{
				if (transaction != null)
				{
					transaction.Rollback();
				}

				throw new Exception("Error at NewDocumentNo", ex);
			}

			return returnValue;
		}

        /// <summary>
        /// liefert die nächste Artikelnummer für die angegebene MG
        /// </summary>
        /// <param name="mgPrefix">MG-Prefix</param>
		/// <returns>neue PZN</returns>
        public override double NeueArtikelnummer(double mgPrefix)
        {
            double retVal = double.NaN;
            OleDbTransaction transNeueArtikelnummer = null;
            try
            {
                transNeueArtikelnummer = _conn.BeginTransaction(IsolationLevel.ReadCommitted);

                OleDbCommand cmdIndiziert = _conn.CreateCommand();
                cmdIndiziert.Transaction = transNeueArtikelnummer;

                // The prefix goes in as an OLE DB parameter. OLE DB binds by position, so the
                // ":prefix" text only works if the provider accepts that marker. The parameters
                // are cleared and added again for each statement.
                cmdIndiziert.CommandText = "update nkr_hpg_prefix set lfdnr=nvl(lfdnr,0) +1 where prefix=:prefix";
                cmdIndiziert.Parameters.Clear();
                cmdIndiziert.Parameters.Add("prefix", mgPrefix);
                cmdIndiziert.ExecuteNonQuery();

                cmdIndiziert.CommandText = "select lfdnr from nkr_hpg_prefix where prefix=:prefix";
                cmdIndiziert.Parameters.Clear();
                cmdIndiziert.Parameters.Add("prefix", mgPrefix);
                object oTemp = cmdIndiziert.ExecuteScalar();

                transNeueArtikelnummer.Commit();

                // The value is parsed after the commit, so the number is already used up even if
                // parsing fails.
                retVal = Converter.ParseDouble(oTemp);
            }
            catch (Exception x)
            {
                if (transNeueArtikelnummer != null)
                {
                    transNeueArtikelnummer.Rollback();
                }
                DBEvents dbErr = new DBEvents("NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix + Environment.NewLine
                    + x.Message + Environment.NewLine + x.Source + Environment.NewLine + x.StackTrace, this,
                    100001);
                dbErr.Raise();
                
				throw new Exception("Error at NeueArtikelnummer. ColumnName(NKR_HPG_PREFIX.LFDNR Prefix=" + mgPrefix + ")", x);
            }
            return retVal;
        }

		/// <summary>
		/// Ermittelt die nächste freie ganzzahlige Nummer, unter Berücksichtigung der angegebenen Spalte
		/// </summary>
		/// <param name="startNumber">Nummer, ab der die nächste freie Nummer gesucht werden soll</param>
		/// <param name="tableName">Tabellenname</param>
		/// <param name="columnName">Spaltenname</param>
		/// <returns>Die erste freie Nummer ab der, der startnummer angegeben wurde</returns>
		public override long GetNextFreeNumber(long startNumber, string tableName, string columnName)
		{
			throw new NotImplementedException();
		}

        #endregion - Index / Nummernbereiche -

        #region - Private Functions -
        private void SetCommandText(string sqlText)
        {
			this.command.CommandText = sqlText;
			if (_trans != null)
			{
				this.command.Transaction = _trans;
			}
        }

        private string ReplaceParameter(string sqlText)
        {
			return ReplaceParameter(this.command, sqlText);
        }

        private string ReplaceParameter(OleDbCommand command, string sqlText)
        {
            // Each ":name" marker of a known parameter is replaced by "?". OLE DB binds the values
            // by position, so the parameters are rebuilt in marker order, with a copy for every
            // repeated marker. Markers are matched by their whole name.
            List<OleDbParameter> ordered = new List<OleDbParameter>();
            string result = Regex.Replace(sqlText, @":(\w+)", m =>
            {
                string name = m.Groups[1].Value;
                if (!command.Parameters.Contains(name))
                {
                    return m.Value;
                }
                OleDbParameter p = command.Parameters[name];
                ordered.Add(ordered.Contains(p) ? (OleDbParameter)((ICloneable)p).Clone() : p);
                return "?";
            });

            if (ordered.Count > 0)
            {
                command.Parameters.Clear();
                foreach (OleDbParameter p in ordered)
                {
                    command.Parameters.Add(p);
                }
            }

            return result;
        }

        /// <summary>
        /// Unknown type names map to VarChar. "Bool" is stored as SmallInt.
        /// </summary>
        private OleDbType ConvertStringToType(string type)
        {
            switch (type)
            {
                case "VarChar":
                    return OleDbType.VarChar;

                case "Float":
                    return OleDbType.Double;

                case "Number":
                    return OleDbType.Numeric;

                case "Date":
                case "DateTime":
                    return OleDbType.DBTimeStamp;

                case "Bool":
                    return OleDbType.SmallInt;

                case "Longvar":
                    return OleDbType.LongVarChar;

                default:
                    return OleDbType.VarChar;
            }
        }

        /// <summary>
        /// Prüft, ob ein Tabellen- oder Spaltenname nur erlaubte Zeichen enthält
        /// </summary>
        /// <param name="name">Tabellen- oder Spaltenname</param>
        /// <param name="paramName">Name des Parameters</param>
        private static void CheckIdentifier(string name, string paramName)
        {
            // The pattern allows letters, digits, '_', '$' and '#', with dotted parts such as
            // "schema.table". Each part must start with a letter or '_', so names with spaces,
            // quotes or semicolons are rejected before they are put into SQL.
            if (name == null || !Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_$#]*(\.[A-Za-z_][A-Za-z0-9_$#]*)*$"))
            {
                throw new ArgumentException("Invalid identifier", paramName);
            }
        }
        #endregion - Private Functions -

        #region - Command Handling -
        /// <summary>
        /// Neues Command für die aktuelle Verbindung erzeugen
        /// </summary>
        public override void CreateCommand()
        {
            _command = _conn.CreateCommand();
            _command.CommandTimeout = this.DefaultCommandTimeout;
            if (_trans != null)
            {
                _command.Transaction = _trans;
            }
        }

        /// <summary>
        /// Neues Command mit dem angegebenen CommandType erzeugen
        /// </summary>
        /// <param name="commandType">CommandType</param>
        public override void CreateCommand(CommandType commandType)
        {
            // CreateCommand runs first so the command type is set on the fresh command and not on
            // the old one.
            this.CreateCommand();
            _command.CommandType = commandType;
        }

        /// <summary>
        /// CommandText des aktuellen Commands setzen
        /// </summary>
        /// <param name="sqlText">Sql-Statement</param>
        public override void CommandText(string sqlText)
        {
            this.command.CommandText = sqlText;
        }

        /// <summary>
        /// Ausführung des aktuellen Commands abbrechen
        /// </summary>
        public override void CancelCommand()
        {
            this.command.Cancel();
        }

        /// <summary>
        /// Command und Adapter zurücksetzen
        /// </summary>
        public override void ClearCommand()
        {
            // Setting both to null makes the next access create a fresh command, with no
            // parameters, bound to the current transaction.
            _command = null;
            _adapter = null;
        }
        #endregion - Command Handling -

        public override void AddParameter(string parameterName, object value)
        {
            this.command.Parameters.AddWithValue(parameterName, value);
        }

        public override void AddParameter(string parameterName, GarletixDBType dbType, object value)
        {
            // dbType is not used, so the OLE DB type is inferred from the value.
            this.command.Parameters.AddWithValue(parameterName, value);
        }

        public override void AddOutParameter(string parameterName, GarletixDBType dbType)
        {
            throw new NotImplementedException("AddOutParameter is not implemented in OLEDB-DAL!");
        }

        public override void AddBlobParameter(string parameterName, byte[] value)
        {
            if (value != null)
            {
                this.command.Parameters.Add(parameterName, OleDbType.Binary).Value = value;
            }
            else
            {
                // A null array is stored as DBNull, so the parameter is still added and the
                // positional order is kept.
                this.command.Parameters.Add(parameterName, OleDbType.Binary).Value = DBNull.Value ;
            }
        }


        /// <summary>
        /// Get the error information for the specified constraint
        /// </summary>
        /// <param name="constraint_name">Constraint Name</param>
        /// <returns>ConstraintError</returns>
        public override DBAccess.DTO.ConstraintError GetConstraintError(string constraint_name)
        {
            throw new NotImplementedException();
        }
    }
}
