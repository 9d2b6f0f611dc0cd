/*
 * Wraps a database connection and draws new keys, document numbers and article numbers on a
 * second, lazily opened connection whenever a transaction is active, so that those numbers are not
 * taken through the transaction. The `NoTrans` connection copies this object's connection string,
 * type, user and session, and `CloseConnection` also closes it. Static helpers turn connection
 * settings into one encrypted string of `key=value` segments, and read the connection string,
 * user, database type and database back out of it. Two lookups convert between `GarletixDBType`
 * values and CLR types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WELROFEN.SmartMethods;

namespace WELROFEN.DBAccess
{
	public class DBConnect : DBConnectBase
	{
		/// <summary>
		/// Stays null until `NoTrans` is first read, so a connection that never generates a number
		/// inside a transaction never opens this second connection.
		/// </summary>
		private DBConnectBase _NoTrans;
		public DBConnectBase NoTrans
		{
			get
			{
				if (_NoTrans == null)
				{
					// Built with the same connection string, database type, user and session as
					// this object, but it has no part in this object's transaction.
					_NoTrans = new DBConnectBase(this.ConnString, this.DbType, this.DbUser, this.SessionId);
				}
				return _NoTrans;
			}
		}

		public DBConnect(string CONN_STRING, string DB_TYPE, string DB_USER)
			: base(CONN_STRING, DB_TYPE, DB_USER)
		{

		}

		public DBConnect(string CONN_STRING, string DB_TYPE, string DB_USER, double sessionId)
			: base(CONN_STRING, DB_TYPE, DB_USER, sessionId)
		{

		}

        public DBConnect(string fullConnectionInfo)
            : base(fullConnectionInfo) {

        }

        public DBConnect(string fullConnectionInfo, int defaultCommandTimeout)
            : base(fullConnectionInfo, defaultCommandTimeout) {

        }

		public override void CloseConnection()
		{
			base.CloseConnection();

			// Reads the field rather than the property, so closing does not create a second
			// connection just to close it again.
			if (_NoTrans != null)
			{
				_NoTrans.CloseConnection();
			}
		}

        public override long NeuerIndex(string sColumn, bool checkForbiddenColumns = true)
		{
			// Without an active transaction, the number is drawn on this connection. With one, it
			// is drawn through `NoTrans`. Each generator below uses the same branch.
			if (Transaction == null)
			{
				return base.NeuerIndex(sColumn, checkForbiddenColumns);
			}

            return NoTrans.NeuerIndex(sColumn, checkForbiddenColumns);
		}

		public override decimal NeuerDmsIndex(string sColumn)
		{
			if (Transaction == null)
			{
				return base.NeuerDmsIndex(sColumn);
			}

			return NoTrans.NeuerDmsIndex(sColumn);
		}

        public override long NeuerIndexRange(string sColumn, int range)
		{
			if (Transaction == null)
			{
				return base.NeuerIndexRange(sColumn, range);
			}

			return NoTrans.NeuerIndexRange(sColumn, range);
		}

        public override long NeuerIndexOE(double nOE, string sColumn)
		{
			if (Transaction == null)
			{
				return base.NeuerIndexOE(nOE, sColumn);
			}

			return NoTrans.NeuerIndexOE(nOE, sColumn);
		}

        public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, double? oenr, bool checkForbiddenColumns = true)
		{
			if (Transaction == null)
			{
				return base.NewDocumentNo(column, nkr_oe, nkr_mdt, oenr, checkForbiddenColumns);
			}

			return NoTrans.NewDocumentNo(column, nkr_oe, nkr_mdt, oenr, checkForbiddenColumns);
		}

		public override double NewDocumentNo(string column, bool nkr_oe, bool nkr_mdt, bool useOUSpecificRange, double? oenr, bool checkForbiddenColumns = true)
		{
			if (Transaction == null)
			{
				return base.NewDocumentNo(column, nkr_oe, nkr_mdt, useOUSpecificRange, oenr, checkForbiddenColumns);
			}

			return NoTrans.NewDocumentNo(column, nkr_oe, nkr_mdt, useOUSpecificRange, oenr, checkForbiddenColumns);
		}

		public override double NeueArtikelnummer(double mgPrefix)
		{
			if (Transaction == null)
			{
				return base.NeueArtikelnummer(mgPrefix);
			}

			return NoTrans.NeueArtikelnummer(mgPrefix);
		}

        /// <summary>
        /// Maps each GarletixDBType to a CLR type. Varchar and Long both map to string, so the
        /// reverse lookup by string always yields whichever of them is enumerated first.
        /// </summary>
        public static Dictionary<GarletixDBType, Type> DataTypeConverter = new Dictionary<GarletixDBType, Type>()
			{
				{GarletixDBType.Bool, typeof(bool)},
				{GarletixDBType.Date, typeof(DateTime)},
				{GarletixDBType.Guid, typeof(Guid)},
				{GarletixDBType.Number, typeof(decimal)},
				{GarletixDBType.SmallInt, typeof(int)},
				{GarletixDBType.Undefined, typeof(Object)},
				{GarletixDBType.Varchar, typeof(string)},
				{GarletixDBType.Long, typeof(string)},
				{GarletixDBType.Blob, typeof(byte[])},
                {GarletixDBType.Bigint, typeof(long)}
			};

		public static string GenerateFullConnectionInfo(string decryptedConnString, string dbType, double sessionID, string applicationName, Version applicationVersion, string applicationHost, string hostUser, int? sqlCommandTimeOut, bool? isUnicode)
		{
			string fullConnection = decryptedConnString;

			// Only the listed spellings are normalized, matching case-insensitively. For example,
			// "Oracle" becomes "ora" and "MicrosoftSqlServer" becomes "sql". Any other value is
			// appended unchanged, with its case kept.
			switch (dbType.ToUpper())
			{
				case "ORA":
				case "ORACLE":
					dbType = "ora";
					break;

				case "SQL":
				case "MICROSOFTSQLSERVER":
					dbType = "sql";
					break;
			}

			fullConnection += ";dbType=" + dbType;

			// `NaN` means "no session", so the segment is omitted. The format "0" writes no
			// decimals, so 42.0 gives "sessionId=42".
			if (!double.IsNaN(sessionID))
			{
				fullConnection += ";sessionId=" + sessionID.ToString("0");
			}
			if (!string.IsNullOrWhiteSpace(applicationName))
			{
				fullConnection += ";applicationName=" + applicationName;
			}
			if (applicationVersion != null)
			{
				fullConnection += ";applicationVersion=" + applicationVersion.ToString();
			}
			if (!string.IsNullOrWhiteSpace(applicationHost))
			{
				fullConnection += ";applicationHost=" + applicationHost;
			}
			if (!string.IsNullOrWhiteSpace(hostUser))
			{
				fullConnection += ";hostUser=" + hostUser;
			}
			if (sqlCommandTimeOut != null)
			{
				fullConnection += ";sqlCommandTimeOut=" + sqlCommandTimeOut.Value.ToString("#0");
			}
			// Only a true value adds the segment. Both null and false leave it out.
			if (isUnicode == true)
			{
				fullConnection += ";isUnicode=True";
			}


			// The result is encrypted, so readers such as `ExtractLoginDataFromConnection` must
			// decrypt it first. For example, "Data Source=x;User Id=u" with type "SQL" and session
			// 7 encrypts "Data Source=x;User Id=u;dbType=sql;sessionId=7".
			fullConnection = Cryption.Encrypt(fullConnection);
			return fullConnection;
		}

		public static void ExtractLoginDataFromConnection(string fullConnectionInfo, out string connString, out string database, out string username, out string dbType)
		{
			// Every out value starts as null, so any value the text does not supply stays null.
			connString = null;
			database = null;
			username = null;
			dbType = null;

            string clearText = Cryption.Decrypt(fullConnectionInfo);
            string[] parts = clearText.Split(';');

            // Keeps everything before the first ";dbType", which `GenerateFullConnectionInfo`
            // places directly after the original connection string. If that marker is absent,
            // `IndexOf` returns -1 and `Substring` throws.
            connString = clearText.Substring(0, clearText.IndexOf(";dbType"));

            foreach (string part in parts)
            {
                // The dbType prefix is matched case-sensitively. The user id key is matched
                // ignoring case, so "User Id=" is recognized as well.
                if (part.StartsWith("dbType"))
                {
                    // Takes the text after the first '=', so "dbType=ora" yields "ora".
                    dbType = part.Substring(part.IndexOf('=') + 1);
                }
                else if (part.TrimStart().StartsWith("user id", StringComparison.OrdinalIgnoreCase))
                {
                    username = part.Substring(part.IndexOf('=') + 1);
                }
            }

            if (!string.IsNullOrEmpty(connString))
            {
                // Only the normalized values "ora" and "sql" resolve a database. Any other type
                // leaves `database` null.
                if (dbType == "ora")
                {
                    database = OracleDAL.GetDatabaseFromConnString(connString);
                }
                else if (dbType == "sql")
                {
                    database = SqlDAL.GetDatabaseFromConnString(connString);
                }
            }

        }

        /// <summary>
        /// Scans the table in enumeration order and returns the first key whose CLR type matches
        /// exactly. A type absent from the table yields `Undefined`, which is also what
        /// `typeof(object)` maps back to.
        /// </summary>
        public static GarletixDBType ConvertDataType(Type type) {
            GarletixDBType resultType = GarletixDBType.Undefined;

            foreach (var item in DataTypeConverter) {
                if (item.Value == type) {
                    resultType = item.Key;
                    break;
                }
            }
            return resultType;
        }

        /// <summary>
        /// An enum value missing from the table falls back to `typeof(object)` instead of throwing.
        /// </summary>
        public static Type ConvertDataType(GarletixDBType garletixDataType) {
            Type resultType = typeof(Object);

            if (DataTypeConverter.ContainsKey(garletixDataType)) {
                resultType = DataTypeConverter[garletixDataType];
            }

            return resultType;
        }


        /// <summary>
        /// Builds the encrypted string from this connection's own current settings.
        /// </summary>
        public string GenerateFullConnectionInfo() {
            return GenerateFullConnectionInfo(ConnString, DbType, SessionId, ApplicationName, ApplicationVersion, ApplicationHost, HostUser, DefaultCommandTimeout, IsUnicode);
        }
	}
}
