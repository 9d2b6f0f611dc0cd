/*
 * Exercises the Support service's login, processes, tasks and file attachments through a SOAP
 * client, against a host the class fixture opens once for all tests. xUnit builds a new instance
 * for every test, so the constructor first deletes the customer's rows and then inserts a fresh
 * customer, contact person and employee. Each test therefore starts from the same rows. The
 * constructor also creates the channel that Dispose aborts. The tests share the database, and some
 * change settings themselves: the customer's password, the attachment folder in grundlagen3 and
 * the document-system values, which the constructor deletes again before each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Text;
using CyleDor.Support;
using Xunit;
using static CyleDor.Tests.Settings;

namespace CyleDor.Tests.Support
{
	/// <summary>
	/// The Support service (CyleDor.Support.Main) in the host (port 8830), called by a SOAP client,
	/// on rows of customer 883001 (CSI SUP8830) and its contact person 883001.
	/// </summary>
	public class SupportTests : IClassFixture<SupportTests.Host>, IDisposable
	{
		/// <summary>The host, opened once for the tests of this class.</summary>
		public sealed class Host : HostFixture
		{
			public Host() : base("http://127.0.0.1:8830/")
			{
			}
		}

		/// <summary>
		/// The CSI and the three numbers identify the test's customer, contact person and employee.
		/// The three numbers hold the same value, each in a different table.
		/// </summary>
		private const string Csi = "SUP8830";
		private const long CustomerNumber = 883001;
		private const long ContactPersonIndex = 883001;
		private const long EmployeeNumber = 883001;
		private readonly ChannelFactory<IMain> _factory;
		private readonly IMain _client;
		private readonly string _connection;

		public SupportTests(Host host)
		{
			_connection = Connection();
			// The rows tied to the customer's processes (DMS documents, attachments, details,
			// criteria) go before the vorgang rows, because their subqueries find them through
			// those process rows. Deleting the grundlagen_werte entries leaves the document system
			// off unless a test inserts them.
			Execute("DELETE FROM grundlagen_werte WHERE name IN ('InstalledProgramModules.DokumentenManagementSystem', 'DocumentManagementSystem.jetDmsSystem', 'CRM.UseGarletixDMSForProcesses', 'DocumentManagementSystem.FullConnectionInfo')",
				"DELETE FROM dms_dokumente WHERE erp_belegnummer IN (SELECT vorgang FROM vorgang WHERE nummer = " + CustomerNumber + ")",
				"DELETE FROM zu_kriterien WHERE zuordnung = 'SUPPORT8830'",
				"DELETE FROM vg_anhang WHERE vg_inx IN (SELECT inx FROM vorgang WHERE nummer = " + CustomerNumber + ")",
				"DELETE FROM vg_detail WHERE vg_inx IN (SELECT inx FROM vorgang WHERE nummer = " + CustomerNumber + ")",
				"DELETE FROM vg_profkrit WHERE vg_inx IN (SELECT inx FROM vorgang WHERE nummer = " + CustomerNumber + ")",
				"DELETE FROM vorgang WHERE nummer = " + CustomerNumber,
				"DELETE FROM kunden WHERE nummer = " + CustomerNumber,
				"DELETE FROM ansprechpartner WHERE kundennummer = " + CustomerNumber,
				"DELETE FROM mitarbeiter WHERE nummer = " + EmployeeNumber,
				"INSERT INTO kunden (nummer, csi, csi_passwort, aktiv, name1, suchbezeichnung) VALUES (" + CustomerNumber + ", '" + Csi + "', 'geheim', 1, 'Support Test', 'SUPPORTTEST')",
				"INSERT INTO ansprechpartner (inx, kundennummer, vorname, name, csi_passwort) VALUES (" + ContactPersonIndex + ", " + CustomerNumber + ", 'Eva', 'Muster', 'eva')",
				"INSERT INTO mitarbeiter (inx, nummer, name, benutzer) VALUES (" + EmployeeNumber + ", " + EmployeeNumber + ", 'Support Team', 'SUPPORT')");
			// The default message limit of 64 KB would reject larger answers, such as file bytes,
			// so the limit is raised to int.MaxValue.
			_factory = new ChannelFactory<IMain>(new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, new EndpointAddress(host.Address(typeof(CyleDor.Support.Main))));
			_client = _factory.CreateChannel();
		}

		public void Dispose()
		{
			// Abort ends the channel without the close handshake and does not throw, even when an
			// earlier fault has left the channel faulted.
			_factory.Abort();
		}

		/// <summary>The client's hash of a password: SHA1 of password and salt in hex, ':' and the salt.</summary>
		/// <summary>A new process of the customer to attach files to.</summary>
		private NewProcessResult NewFileProcess()
		{
			// The same base data as the main process test, without priority, type or first task.
			return _client.NewProcess(_connection, new NewProcessData
			{
				ContactPersonIndex = ContactPersonIndex, CustomerNumber = CustomerNumber, FinalCustomerNumber = double.NaN,
				FinalCustomerContactPersonIndex = double.NaN, Subject = "Datei", Text = "Anbei.", Assignment = "SUPPORT",
				CreateUserNumber = EmployeeNumber
			});
		}

		/// <summary>
		/// SHA1 gives 20 bytes, so the result is 40 upper-case hex digits, then ':' and the salt;
		/// Hash("eva", "x") ends in ":x".
		/// </summary>
		private static string Hash(string password, string salt)
		{
			using (var sha1 = SHA1.Create())
			{
				byte[] hash = sha1.ComputeHash(Encoding.UTF8.GetBytes(password + salt));
				return string.Concat(hash.Select(b => b.ToString("X2"))) + ":" + salt;
			}
		}

		[Fact]
		public void ValidatesTheSupportLogin()
		{
			bool? isLocked;
			// Both hashes use the same salt, so only the password decides the result; a string
			// without the hash format raises a fault with the message checked below.
			Assert.True(_client.ValidateUser(_connection, Csi, Hash("geheim", "s4lt"), out isLocked));
			Assert.False(_client.ValidateUser(_connection, Csi, Hash("falsch", "s4lt"), out isLocked));
			var fault = Assert.Throws<FaultException<ExceptionDetail>>(() => _client.ValidateUser(_connection, Csi, "nohash", out isLocked));
			Assert.Contains("Incorrect password hash!", fault.Detail.Message);

			// The contact person's own password; a '*' in the customer's locks the login.
			var response = _client.Validate(new ValidateRequest { Connection = _connection, CSINumber = Csi, PasswordHash = Hash("eva", "x") });
			Assert.True(response.IsValid);
			Assert.Equal(ContactPersonIndex, response.ContactPersonIndex);
			Assert.NotEqual(true, response.IsLocked);
			// The '*' is part of the stored password, so the hash of the whole string still
			// validates, and IsLocked comes back true.
			Execute("UPDATE kunden SET csi_passwort = 'geheim*' WHERE nummer = " + CustomerNumber);
			response = _client.Validate(new ValidateRequest { Connection = _connection, CSINumber = Csi, PasswordHash = Hash("geheim*", "s4lt") });
			Assert.True(response.IsValid);
			Assert.True(response.IsLocked);
		}

		[Fact]
		public void OpensReadsSearchesAndFinishesAProcessWithTasks()
		{
			var created = _client.NewProcess(_connection, new NewProcessData
			{
				ContactPersonIndex = ContactPersonIndex, CustomerNumber = CustomerNumber, FinalCustomerNumber = double.NaN,
				FinalCustomerContactPersonIndex = double.NaN, Priority = ProcessPriority.High, Subject = "Drucker streikt",
				Text = "Der Drucker druckt nicht.", Type = ProcessSupportType.ErrorReport, Assignment = "SUPPORT", SignalCode = 30,
				CreateUserNumber = EmployeeNumber, Task_Role = "SUPPORT", Task_Text = "Prüfen"
			});
			Assert.True(created.ProcessNumber > 0);
			var task = _client.NewTask(_connection, new NewTaskData
			{
				ProcessNumber = created.ProcessNumber, ContactPersonIndex = (int)ContactPersonIndex, Priority = ProcessPriority.Normal,
				Text = "Noch immer.", NoneDefaultRoleSignalcodes = new System.Collections.Generic.List<int>(), DefaultRole = "SUPPORT",
				CreateUserNumber = EmployeeNumber
			});
			// Task number 2, because Task_Role and Task_Text in NewProcessData already created
			// task 1, which the task list below shows as "Prüfen".
			Assert.Equal(2, task.TaskNumber);

			var process = _client.GetProcessData(_connection, Csi, created.ProcessNumber);
			// The subject comes back upper-cased, and the contact person's name comes back as
			// surname, then first name.
			Assert.Equal("DRUCKER STREIKT", process.Subject);
			Assert.Equal("Muster Eva", process.ContactPersonName);
			var tasks = _client.GetTaskData(_connection, Csi, created.ProcessNumber);
			// A task added through NewTask is read back prefixed with "Von: ", the contact
			// person's name and a line break.
			Assert.Equal(new[] { "Prüfen", "Von: Muster Eva" + Environment.NewLine + "Noch immer." }, tasks.Select(t => t.Text));
			// The search matches regardless of case; "drucker" matches although neither task text
			// contains it. A CSI that does not own the process gets null, not an empty list.
			Assert.Single(_client.SearchProcess(_connection, Csi, new SearchProcessData { SearchTerm = "streikt", IsFinished = false }));
			Assert.Single(_client.SearchTask(_connection, Csi, new SearchTaskData { SearchTerm = "drucker", IsFinished = false }));
			Assert.Null(_client.SearchProcess(_connection, "OTHER", new SearchProcessData { SearchTerm = "streikt" }));

			// Finishing the process also finishes task 1, which was never finished on its own; a
			// CSI that does not own the process cannot finish it.
			Assert.True(_client.FinishTask(_connection, Csi, created.ProcessNumber, 2));
			Assert.True(_client.GetTaskData(_connection, Csi, created.ProcessNumber, 2).IsFinished);
			Assert.False(_client.FinishProcess(_connection, "OTHER", created.ProcessNumber));
			Assert.True(_client.FinishProcess(_connection, Csi, created.ProcessNumber));
			Assert.True(_client.GetProcessData(_connection, Csi, created.ProcessNumber).IsFinished);
			Assert.All(_client.GetTaskData(_connection, Csi, created.ProcessNumber), t => Assert.True(t.IsFinished));
		}

		[Fact]
		public void UploadsAFileAndReadsItBack()
		{
			// The folder is emptied first, so only this test's file is in it; the update sets the
			// folder on every grundlagen3 row.
			string folder = Path.Combine(Path.GetTempPath(), "cyledor-support-8830");
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
			Execute("UPDATE grundlagen3 SET ok_verzeichnis = '" + folder + "', ordner_kunden = 1");
			var created = NewFileProcess();
			byte[] bytes = Encoding.UTF8.GetBytes("Protokoll 8830");
			Assert.True(_client.UploadFile(_connection, created.ProcessNumber, "protokoll.txt", bytes));
			// The same bytes under a .exe name are refused with a fault.
			Assert.Throws<FaultException<ExceptionDetail>>(() => _client.UploadFile(_connection, created.ProcessNumber, "setup.exe", bytes));

			var attachment = Assert.Single(_client.GetProcessData(_connection, Csi, created.ProcessNumber).Attachments);
			// The attachment's name comes back without its extension, and the extension comes back
			// without the dot.
			Assert.Equal("protokoll", attachment.Name);
			var file = _client.GetFileData(_connection, Csi, attachment.ID);
			Assert.Equal("txt", file.Extension);
			Assert.Equal(bytes, file.Bytes);
			Assert.Null(_client.GetFileData(_connection, "OTHER", attachment.ID));
		}

		[Fact]
		public void UploadsAFileToTheDocumentSystemAndReadsItBack()
		{
			// These four values switch attachments of processes to the document system, reached
			// through the test's own connection string.
			Execute("INSERT INTO grundlagen_werte (name, wert) VALUES ('InstalledProgramModules.DokumentenManagementSystem', '1')",
				"INSERT INTO grundlagen_werte (name, wert) VALUES ('DocumentManagementSystem.jetDmsSystem', 'GARLETIX-V2')",
				"INSERT INTO grundlagen_werte (name, wert) VALUES ('CRM.UseGarletixDMSForProcesses', '1')",
				"INSERT INTO grundlagen_werte (name, wert) VALUES ('DocumentManagementSystem.FullConnectionInfo', '" + _connection + "')");
			var created = NewFileProcess();
			byte[] bytes = Encoding.UTF8.GetBytes("Protokoll 8830");
			Assert.True(_client.UploadFile(_connection, created.ProcessNumber, "protokoll.txt", bytes));
			var attachment = Assert.Single(_client.GetProcessData(_connection, Csi, created.ProcessNumber).Attachments);
			Assert.Equal(bytes, _client.GetFileData(_connection, Csi, attachment.ID).Bytes);
			Assert.Null(_client.GetFileData(_connection, "OTHER", attachment.ID));

			// The connections to the document system are closed: more calls open no more of them.
			object connections = Scalar("SELECT COUNT(*) FROM information_schema.processlist");
			for (int i = 0; i < 3; i++)
			{
				Assert.True(_client.UploadFile(_connection, created.ProcessNumber, "protokoll.txt", bytes));
				Assert.NotNull(_client.GetFileData(_connection, Csi, attachment.ID));
			}
			Assert.InRange(Convert.ToInt64(Scalar("SELECT COUNT(*) FROM information_schema.processlist")), 0, Convert.ToInt64(connections));
		}

		[Fact]
		public void ReadsBackTheTypeOfAServiceRequest()
		{
			// Registers the criterion for the assignment the process below uses; the constructor
			// deletes this row again before the next test.
			Execute("INSERT INTO zu_kriterien (zuordnung, kriterium) VALUES ('SUPPORT8830', 'SUPPORTMELDUNG')");
			var created = _client.NewProcess(_connection, new NewProcessData
			{
				ContactPersonIndex = ContactPersonIndex, CustomerNumber = CustomerNumber, FinalCustomerNumber = double.NaN,
				FinalCustomerContactPersonIndex = double.NaN, Subject = "Schulung", Text = "Bitte vor Ort.", Type = ProcessSupportType.ServiceRequest,
				Assignment = "SUPPORT8830", CreateUserNumber = EmployeeNumber
			});
			Assert.Equal(ProcessSupportType.ServiceRequest, _client.GetProcessData(_connection, Csi, created.ProcessNumber).Type);
		}
	}
}
