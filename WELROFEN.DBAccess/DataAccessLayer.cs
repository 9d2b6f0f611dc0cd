/*
 * Declares the abstract contract that a database backend implements. It covers connection and
 * transaction handling, schema changes (tables, columns, indexes, triggers, views, comments),
 * query execution returning scalars, readers, tables, data sets, typed lists or DTOs, an
 * incremental command and parameter builder, data-adapter statements, schema metadata, and
 * generation of keys and numbers. The class holds no logic of its own. Its only stored state is
 * `DefaultCommandTimeout`, and every other member is left to the subclass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using WELROFEN.DBAccess.DTO;

namespace WELROFEN.DBAccess
{
	public abstract class DataAccessLayer
	{
        /// <summary>
        /// These handles are internal, so code outside this assembly reaches the connection,
        /// transaction and command only through the public methods.
        /// </summary>
        internal abstract IDbConnection Connection { get; }

        internal abstract IDbTransaction Transaction { get; }

        internal abstract IDbCommand Command { get; }

        internal abstract string Database { get; }

        internal abstract string DbUser { get; }

        internal abstract string Password { get; }

        /// <summary>
        /// The only non-abstract member. It is an auto-property whose value lives in this base
        /// class and is read by subclasses.
        /// </summary>
        internal int DefaultCommandTimeout { get; set; }




		/// <summary>
		/// Receives a connection string and reports success as a bool.
		/// </summary>
		public abstract bool Connect(string connString);
		public abstract void Close();
		public abstract void ClearConnectionPool();
		/// <summary>
		/// The caller chooses the isolation level. `Commit` and `Rollback` end the transaction that
		/// this call starts.
		/// </summary>
		public abstract void BeginTransaction(IsolationLevel isolationLevel);
		public abstract void Commit();
		public abstract void Rollback();
        /// <summary>
        /// Defaults describe a nullable column with no length, scale, default value or identity
        /// setting. `CreateColumn` has the same parameter list with the same defaults.
        /// </summary>
        public abstract void CreateTable(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, object defaultValue = null, bool? isIdentity = null);
		public abstract void DropTable(string tableName);
		public abstract void ClearTable(string tableName);
		public abstract bool ExistsColumn(string tableName, string columnName);
		public abstract void CreateColumn(string tableName, string columnName, GarletixDBType dataType, int length = 0, int? scale = null, bool allowNulls = true, object defaultValue = null, bool? isIdentity = null);
        /// <summary>
        /// Unlike `CreateColumn`, length and nullability are nullable here, and every attribute
        /// after the data type defaults to null, so a caller may pass only the ones it names.
        /// </summary>
        public abstract void AlterColumn(string tableName, string columnName, GarletixDBType dataType, int? length = null, int? scale = null, bool? allowNulls = null, object defaultValue = null);
		/// <summary>
		/// The extra flag is part of the contract, so every caller must state whether constraints
		/// on the column are to be removed.
		/// </summary>
		public abstract void DropColumn(string tableName, string columnName, bool forceRemoveConstraints);
        /// <summary>
        /// `params` lets a caller list one or more column names directly, for example
        /// `CreateIndex("T", "IX_T", false, "A", "B")`.
        /// </summary>
        public abstract void CreateIndex(string tableName, string indexName, bool isUnique, params string[] columnNames);
		public abstract void DropIndex(string tableName, string indexName);
		public abstract bool ExistsTrigger(string triggerName);
		public abstract void DropTrigger(string triggerName);
		public abstract IEnumerable<DBTrigger> GetTriggers();
		public abstract bool ExistsView(string viewName);
		public abstract void DropView(string viewName);
        public abstract DefaultValueCollection GetDefaultValues(string tableName);
        public abstract object GetDefaultValue(string tableName, string columnName);
		/// <summary>
		/// Several execution methods take only SQL text. Parameters for them come from the command
		/// built through `CreateCommand`, `CommandText` and `AddParameter`, all declared further
		/// down.
		/// </summary>
		public abstract int ExecuteNQ(string sqlText);
        public abstract object ExecuteSC(string sqlText);
        public abstract bool Exists(string sqlText);
		public abstract int ExecuteCommand(string sqlText);
		public abstract IDataReader ExecuteReader(string sqlText);
		public abstract DataTable FillTable(string sqlText);
		public abstract DataTable FillTableWithoutSchema(string sqlText);
        /// <summary>
        /// `T` needs a parameterless constructor so the implementation can create instances to
        /// fill. The `ignoreMissingColumns` flag defaults to false.
        /// </summary>
        public abstract T FillDTO<T>(string sqlText, string tableName, bool ignoreMissingColumns = false) where T : new();
        /// <summary>
        /// `maxCount` defaults to null, which places no limit in the signature, so only an explicit
        /// value can cap the list.
        /// </summary>
        public abstract List<T> FillDTOs<T>(string sqlText, string tableName, bool ignoreMissingColumns = false, int? maxCount = null) where T : new();
		public abstract DataSet FillDataSet(string sqlText);
		public abstract DataSet FillDataSetCaseSensitive(string sqlText);
		/// <summary>
		/// This overload adds a start record and a maximum record count, so a caller can fetch one
		/// page of rows.
		/// </summary>
		public abstract DataSet FillDataSet(string sqlText, int startRecord, int maxRecords);
        public abstract List<string> FillListString(string sqlText);
        /// <summary>
        /// Each typed list overload fixes its element type. The decimal and `DateTime` lists use
        /// nullable elements, while the `long`, `Guid` and `string` lists do not.
        /// </summary>
        public abstract List<Guid> FillListGuid(string sqlText);
        public abstract List<decimal?> FillListDecimal(string sqlText);
        public abstract List<long> FillListLong(string sqlText);
        public abstract List<DateTime?> FillListDateTime(string sqlText);
		/// <summary>
		/// The `Obsolete` attribute makes every call to this method produce a compiler warning.
		/// </summary>
		[Obsolete("Diese Methode ist veraltet! Bitte nicht mehr verwenden!!")]
		public abstract XmlDocument ExecuteRD(string sqlText);
		public abstract byte[] GetLobColumn(string sqlText);
		[Obsolete("Diese Methode ist veraltet! Bitte nicht mehr verwenden!!")]
		public abstract byte[] GetLobColumn(string sqlText, int length);
		public abstract bool SetLobColumn(string sqlText, byte[] buffer);
		public abstract bool ExistsTable(string tableName);
		public abstract bool ExistsIndex(string tableName, string indexName);
		public abstract bool ExistsSynonym(string tableName, string synonymName);
		public abstract void CreateCommand();
		public abstract void CreateCommand(CommandType commandType);
		public abstract void CommandText(string sqlText);
		public abstract void CancelCommand();
		public abstract void ClearCommand();
        /// <summary>
        /// Marked obsolete so that calls without a type produce a warning. The next overload, which
        /// takes a `GarletixDBType`, is the one the attribute message points to.
        /// </summary>
        [Obsolete("AddParameter muss aus Performancegründen mit Datentypen aufgerufen werden. Bitte die Überladung mit Datentyp verwenden!")]
		public abstract void AddParameter(string parameterName, object value);
        public abstract void AddParameter(string parameterName, GarletixDBType dbType, object value);
        /// <summary>
        /// Declares an output parameter by name and type only. No value is passed in.
        /// </summary>
        public abstract void AddOutParameter(string parameterName, GarletixDBType dbType);
		public abstract void AddBlobParameter(string parameterName, byte[] value);
		/// <summary>
		/// `CreateAdapter` receives the select SQL. The select, insert, update and delete parameter
		/// and statement methods below each name the adapter command they configure, and
		/// `UpdateDataAdapter` takes and returns a `DataSet`.
		/// </summary>
		public abstract void CreateAdapter(string sqlSelect);
		public abstract void AddSelectParameter(string parameterName, string parameterType, object value);
		public abstract void AddSelectParameter(string parameterName, string parameterType, int size, string column);
		public abstract void AddInsertParameter(string parameterName, string parameterType, int size, string column);
		public abstract void AddUpdateParameter(string parameterName, string parameterType, int size, string column);
		public abstract void AddDeleteParameter(string parameterName, string parameterType, int size, string column);
		public abstract void SetSelectStatement(string sqlText);
		public abstract void SetInsertStatement(string sqlText);
		public abstract void SetUpdateStatement(string sqlText);
		public abstract void SetDeleteStatement(string sqlText);
		public abstract DataSet UpdateDataAdapter(DataSet ds);
		public abstract string GetAdapterCommandsForDebug();
		/// <summary>
		/// Both methods take SQL text and return a string, leaving any backend-specific rewriting
		/// to the subclass.
		/// </summary>
		public abstract string ParseSQLSpecifics(string sqlText);
		public abstract string ParseParameter(string sqlText);
		public abstract ConstraintError GetConstraintError(string constraint_name);
		public abstract void AddOrUpdateTableComment(string tablename, string text);
		public abstract string SelectTableComment(string tablename);
		public abstract DataTable SelectTableComments();
		public abstract void AddOrUpdateColumnComment(string tablename, string columnname, string text);
		public abstract string SelectColumnComment(string tablename, string columnname);
		public abstract DataTable SelectColumnComments(string tablename);
		public abstract SysColumn GetSysColumn(string tablename, string columnname);
		public abstract SysColumnCollection GetSysColumns(string[] tables);
		public abstract Version GetDatabaseStructureVersion();
		/// <summary>
		/// Returns a bool, which `DBConnect`'s connection-info string records as the optional
		/// `isUnicode` segment.
		/// </summary>
		public abstract bool GetUnicode();
		public abstract IEnumerable<TableData> GetTableData(bool includeColumnData);
		public abstract TableData GetTableData(string tableName, bool includeColumnData);
		public abstract IEnumerable<ColumnData> GetColumnData(string tableName);
		public abstract ColumnData GetColumnData(string tableName, string columnName);

		/// <summary>
		/// Takes insert, delete and update SQL as separate strings, together with a parameter
		/// count, and returns a bool.
		/// </summary>
		public abstract bool SaveDataView(DataView dv, string insert, string delete, string update, int nParam);
		/// <summary>
		/// The number generators here take fewer parameters than the `DBConnectBase` members that
		/// `DBConnect` overrides. For example, this `NeuerIndex` has no `checkForbiddenColumns`
		/// flag.
		/// </summary>
		public abstract long NeuerIndex(string sColumn);
		public abstract decimal NeuerDmsIndex(string sColumn);
		public abstract long NeuerIndexRange(string sColumn, int range);
		public abstract long NeuerIndexOE(double nOE, string sColumn);
		public abstract double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr);
		public abstract double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr);
		public abstract double NeueArtikelnummer(double mgPrefix);
        /// <summary>
        /// Returns a `long` for the given table and column, starting from `startNumber`.
        /// </summary>
        public abstract long GetNextFreeNumber(long startNumber, string tableName, string columnName);
	}
}
