/*
 * Exercises DBConnect against the database that Connection() describes, with each test opening its
 * own connection and closing it in finally. Before each statement the test calls CreateCommand,
 * then binds values with AddParameter to the :name placeholders of the next ExecuteCommand,
 * FillTable or ExecuteDataReader. The first test recreates DBACCESS_TEST and reads it back both as
 * a DataTable and, through the DbField attributes of DBAccessTestRow, as objects.
 */
using System.Data;
using System.Linq;
using WELROFEN.DBAccess;
using WELROFEN.SmartMethods;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.DBAccess
{
	/// <summary>
	/// A row of the tests' own table DBACCESS_TEST.
	/// </summary>
	public class DBAccessTestRow
	{
		[DbField("DBACCESS_TEST", "NUMMER")]
		public long Nummer { get; set; }

		[DbField("DBACCESS_TEST", "NAME")]
		public string Name { get; set; }
	}

	/// <summary>
	/// DBConnect against the Oracle stand-in, opened with a full connection info.
	/// </summary>
	public class DBConnectTests
	{
		[Fact]
		public void InsertCommitRollbackReadAndNumbers()
		{
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(Connection());
				Assert.Equal("ora", dbConn.DbType);
				Assert.Equal(Settings.DbUser, dbConn.DbUser);
				dbConn.CreateCommand();
				// Dropping first lets a rerun start clean when an earlier run left the table
				// behind.
				dbConn.ExecuteCommand("DROP TABLE IF EXISTS dbaccess_test");
				dbConn.ExecuteCommand("CREATE TABLE dbaccess_test (nummer number(12) PRIMARY KEY, name varchar2(40))");

				dbConn.BeginTransaction();
				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, 1);
				dbConn.AddParameter("name", GarletixDBType.Varchar, "Erster: 'a'");
				// The quotes and colon in the name go in as a bound value, so reading "Erster:
				// 'a'" back unchanged shows they were treated as data, not SQL.
				Assert.Equal(1, dbConn.ExecuteCommand("INSERT INTO dbaccess_test (nummer, name) VALUES (:nummer, :name)"));
				dbConn.Commit();

				// A number drawn inside a transaction is not rolled back with it (NoTrans).
				dbConn.BeginTransaction();
				long inTransaction = dbConn.NeuerIndex("INX");
				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, 2);
				dbConn.AddParameter("name", GarletixDBType.Varchar, "Zweiter");
				dbConn.ExecuteCommand("INSERT INTO dbaccess_test (nummer, name) VALUES (:nummer, :name)");
				// Rolling back removes row 2, yet NeuerIndex keeps counting, so the next number
				// drawn must be greater.
				dbConn.Rollback();
				long afterRollback = dbConn.NeuerIndex("INX");
				Assert.True(afterRollback > inTransaction);

				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, 0);
				// Binding 0 to "nummer > :nummer" takes every positive key; after the rollback
				// only row 1 is left.
				DataTable dt = dbConn.FillTable("SELECT nummer, name FROM dbaccess_test WHERE nummer > :nummer ORDER BY nummer");
				Assert.Single(dt.Rows);
				Assert.Equal("Erster: 'a'", dt.Rows[0]["NAME"]);

				dbConn.CreateCommand();
				var rows = dbConn.FillDTOs<DBAccessTestRow>("SELECT nummer, name FROM dbaccess_test", "DBACCESS_TEST");
				Assert.Single(rows);
				Assert.Equal(1L, rows[0].Nummer);
				Assert.Equal("Erster: 'a'", rows[0].Name);
			}
			finally
			{
				// dbConn stays null if the constructor throws, so there is nothing to close.
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
		}

		/// <summary>
		/// Rows of a reader land in the properties of their column names, also when a second query
		/// reads the same class with its columns in another order.
		/// </summary>
		[Fact]
		public void ReaderRowsLandByColumnNameInEveryQuery()
		{
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(Connection());
				dbConn.CreateCommand();
				using (IDataReader reader = dbConn.ExecuteDataReader("SELECT 7 AS nummer, 'Sieben' AS name FROM dual"))
				{
					var first = Assert.Single(reader.ToList<DBAccessTestRow>());
					Assert.Equal(7L, first.Nummer);
					Assert.Equal("Sieben", first.Name);
				}
				dbConn.CreateCommand();
				// The columns come in reverse order here, so both values landing right shows the
				// mapping goes by column name, not by position.
				using (IDataReader reader = dbConn.ExecuteDataReader("SELECT 'Acht' AS name, 8 AS nummer FROM dual"))
				{
					var second = Assert.Single(reader.ToList<DBAccessTestRow>());
					Assert.Equal(8L, second.Nummer);
					Assert.Equal("Acht", second.Name);
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
		}

		[Fact]
		public void ReadsTheTablesWithTheirColumns()
		{
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(Connection());
				var tables = dbConn.GetTableData(true).ToList();
				Assert.True(tables.Count > 1);
				// Single fails if USERRECHTE is missing or listed twice.
				var userRights = tables.Single(t => t.Name == "USERRECHTE");
				Assert.Contains(userRights.Columns, c => c.Name == "USERNAME" && !c.IsNullable);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
		}
	}
}
