using System;
using System.IO;
using System.Linq;

using LC.Globals.AdditionalPrograms.Edifact;
using LC.LCFunctions;
using LC.LCFunctions.AdditionalPrograms.Edifact;
using LCServiceBase;
using WELROFEN.DBAccess;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.ServiceBase
{
	/// <summary>
	/// Authentication, Cache and LogWriter of LCServiceBase against the database stand-in; each
	/// test inserts its own rows (keys 9606xx) and removes them again.
	/// </summary>
	public class ServiceBaseTests
	{
		/// <summary>
		/// The right EDIFACT login gives its customer; the account of the document type and format
		/// wins over the general one and its org unit replaces the customer's; a wrong password and an
		/// account whose customer is gone give the code's messages.
		/// </summary>
		[Fact]
		public void GetCustomerFindsCustomerOfAccountAndRejectsWrongLogins()
		{
			string[] cleanUp = { "delete from lieferanten_oe where kunde in (960601, 960602)", "delete from kunden where nummer = 960601" };
			DBConnect dbConn = Connect();
			try
			{
				Execute(cleanUp);
				Execute("insert into kunden (nummer, oenr) values (960601, 3)",
					"insert into lieferanten_oe (benutzername, passwort, kunde) values ('EDI960601', 'geheim', 960601)",
					"insert into lieferanten_oe (benutzername, passwort, kunde, dokumenttyp, hersteller, oenr) values ('EDI960601', 'geheim', 960601, 1, 'EANCOM', 8)",
					"insert into lieferanten_oe (benutzername, passwort, kunde) values ('EDI960602', 'geheim', 960602)");

				var customer = Authentication.GetCustomer(dbConn, null, "edi960601", "geheim", EdifactAccountDocumentType.Invoice, EdifactAccountFormat.Eancom, out EdifactAccount account);
				Assert.Equal(3, customer.nOeNr);
				Assert.Equal(960601m, account.CustomerNumber);
				Assert.Equal(8, Authentication.GetCustomer(dbConn, null, "EDI960601", "geheim", EdifactAccountDocumentType.Order, EdifactAccountFormat.Eancom, out account).nOeNr);

				var ex = Assert.Throws<GarletixException>(() => Authentication.GetCustomer(dbConn, null, "EDI960601", "falsch", EdifactAccountDocumentType.Order, EdifactAccountFormat.Eancom, out account));
				Assert.Equal("Wrong username or password or you are not registered for import orders!", ex.Message);
				ex = Assert.Throws<GarletixException>(() => Authentication.GetCustomer(dbConn, null, "EDI960602", "geheim", EdifactAccountDocumentType.Order, EdifactAccountFormat.Eancom, out account));
				Assert.Equal("You are registered as customer, but your customer account has been removed!", ex.Message);
			}
			finally
			{
				Execute(cleanUp);
				dbConn.CloseConnection();
			}
		}

		/// <summary>
		/// The ERP system settings come from GRUNDLAGEN_WERTE, the web service URL from
		/// WebServiceUrlSettings.config in the company path.
		/// </summary>
		[Fact]
		public void CacheReadsSystemSettingsAndWebServiceUrl()
		{
			string urlFile = Path.Combine(Cache.GetCompanyPath(), "WebServiceUrlSettings.config");
			bool ownFile = !File.Exists(urlFile);
			if (ownFile)
			{
				Directory.CreateDirectory(Cache.GetCompanyPath());
				File.WriteAllText(urlFile, "<WebServiceUrls><WebServiceUrl Identifier=\"Host\" Url=\"http://127.0.0.1:8799/LC.WebMainService/\" /></WebServiceUrls>");
			}
			DBConnect dbConn = Connect();
			try
			{
				Execute("insert into grundlagen_werte (name, wert) values ('Customers.DokumentenVerzeichnis', '/srv/kunden960604')");

				var settings = Cache.GetErpSystemSettings(this, dbConn, true);
				Assert.Equal("/srv/kunden960604", settings.Customers.DokumentenVerzeichnis);
				Assert.Equal(Path.Combine(Cache.GetCompanyPath(), "VTS", dbConn.Database), settings.FullTextSearch.Path);
				Assert.StartsWith("http://", settings.WebServiceUrl);
				Assert.EndsWith("/", settings.WebServiceUrl);
				Assert.DoesNotContain("LC.WebMainService", settings.WebServiceUrl);
				Assert.Equal(Settings.DbUser, settings.Login.Username);
			}
			finally
			{
				Execute("delete from grundlagen_werte where name = 'Customers.DokumentenVerzeichnis'");
				dbConn.CloseConnection();
				if (ownFile)
					File.Delete(urlFile);
			}
		}

		/// <summary>
		/// With its switch set in GRUNDLAGEN_WERTE the log writer writes its file; without, none.
		/// </summary>
		[Fact]
		public void LogWriterWritesFileOnlyWhenSwitchedOn()
		{
			string root = Path.Combine(Path.GetTempPath(), "cyledor-logwriter-" + Guid.NewGuid().ToString("N"));
			DBConnect dbConn = Connect();
			try
			{
				Assert.False(new LogWriter(dbConn, "LogTest960605", root).IsActive);

				Execute("insert into grundlagen_werte (name, wert) values ('LOGTEST960605', '1')");
				var writer = new LogWriter(dbConn, "LogTest960605", root);
				writer.Write("hello log");

				string file = Directory.GetFiles(Path.Combine(root, dbConn.Database, "LogTest960605"), "*_dump.log").Single();
				string text = File.ReadAllText(file);
				Assert.Contains("Create LogFile", text);
				Assert.Contains("hello log", text);
			}
			finally
			{
				Execute("delete from grundlagen_werte where name = 'LOGTEST960605'");
				dbConn.CloseConnection();
				if (Directory.Exists(root))
					Directory.Delete(root, true);
			}
		}
	}
}
