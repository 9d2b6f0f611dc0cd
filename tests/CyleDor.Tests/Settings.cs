using System;
using System.Diagnostics;
using System.IO;
using WELROFEN.DBAccess;
using Xunit;

// Mono's WCF opens HTTP listeners through a table that is not safe for hosts opened side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CyleDor.Tests
{
	/// <summary>
	/// Where the tests find the database stand-in that stubs/start-db.sh started, and what the test
	/// classes do with it (used by them through <c>using static CyleDor.Tests.Settings</c>).
	/// </summary>
	internal static class Settings
	{
		public static string DbUser => Environment.GetEnvironmentVariable("CYLEDOR_DB_USER") ?? "cyledor";
		public static string DbPassword => Environment.GetEnvironmentVariable("CYLEDOR_DB_PASSWORD") ?? "cyledor";

		/// <summary>A connection of the tests' database user.</summary>
		public static DBConnect Connect()
		{
			return new DBConnect("Data Source=SYSADM;User Id=" + DbUser + ";Password=" + DbPassword, "ora", DbUser);
		}

		/// <summary>The full connection info of the tests' database user, as the services take it.</summary>
		public static string Connection()
		{
			string conn = "Data Source=SYSADM;user id=" + DbUser + ";password=" + DbPassword;
			return DBConnect.GenerateFullConnectionInfo(conn, "Oracle", double.NaN, "CyleDor.Tests", new Version(1, 0), Environment.MachineName, "test", 60, true);
		}

		/// <summary>Runs the statements one after the other.</summary>
		public static void Execute(params string[] sqls)
		{
			DBConnect dbConn = Connect();
			try
			{
				foreach (string sql in sqls)
				{
					dbConn.CreateCommand();
					dbConn.ExecuteCommand(sql);
				}
			}
			finally
			{
				dbConn.CloseConnection();
			}
		}

		/// <summary>The first value the query gives.</summary>
		public static object Scalar(string sql)
		{
			DBConnect dbConn = Connect();
			try
			{
				dbConn.CreateCommand();
				return dbConn.ExecuteScalar(sql);
			}
			finally
			{
				dbConn.CloseConnection();
			}
		}

		/// <summary>The text of a PDF as poppler's pdftotext reads it.</summary>
		public static string PdfText(byte[] pdf)
		{
			string file = Path.GetTempFileName();
			try
			{
				File.WriteAllBytes(file, pdf);
				var start = new ProcessStartInfo("pdftotext", "\"" + file + "\" -") { RedirectStandardOutput = true, UseShellExecute = false, StandardOutputEncoding = System.Text.Encoding.UTF8 };
				using (Process process = Process.Start(start))
				{
					string text = process.StandardOutput.ReadToEnd();
					process.WaitForExit();
					return text;
				}
			}
			finally
			{
				File.Delete(file);
			}
		}
	}
}
