/*
 * Serves a customer web-support portal on top of an ERP database. Customers log in with a CSI
 * identifier and a salted password digest. They then read, search, create and finish support
 * processes (vorgang rows) and their tasks (vg_detail rows), and upload or download attachments.
 * Each public method that takes a connection string opens its own DBConnect, runs parameterised
 * SQL and closes that connection in a finally block, so no connection lives between calls. Most
 * reads repeat one visibility rule, called the caller's customer tree below: a process is visible
 * when its customer has the caller's CSI, or is a sub-customer whose knr equals the caller's
 * customer number. The request-object methods and the string/double-parameter methods share the
 * private helpers GetProcess, GetProcesses and GetTask, and attachment handling switches between a
 * document management system and plain file paths depending on the system settings.
 */
using WELROFEN.DBAccess;
using WELROFEN.DBAccess.DTO;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Enumerations;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using APType = WELROFEN.Globals.Enumerations.APType;
using WELROFEN.Globals.OrderProcessing.Crm;
using ProcessInfo = WELROFEN.Globals.OrderProcessing.Crm.ProcessInfo;
using LC.LCFunctions;
using LC.LCFunctions.CRM.Processes;
using LC.LCFunctions.CRM.Processes.ProcessProfiling;
using ProcessProfilingValue = WELROFEN.SharedObjects.TC.OrderProcessing.Crm.ProcessProfilingValue;
using LC.LCFunctions.Dms;
using LC.LCFunctions.DTO;
using LC.LCFunctions.MasterData.ContactPersons;
using LC.LCFunctions.OrderProcessing.Crm;
using LC.LCFunctions.Search;
using LC.LCFunctions.WorkFlow;
using WELROFEN.SmartMethods;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.AccessControl;
using System.Text;
using System.ServiceModel;
using System.Web;

namespace CyleDor.Support
{
	/// <summary>
	/// Operations do not depend on each other's order; each one builds the connection it needs from
	/// the passed connection string, except GetTasks(DBConnect, ...), which works on a connection
	/// owned by its caller.
	/// </summary>
	public class Main : IMain
	{
		private List<string> _HiddenTableNames = new List<string>();

		/// <summary>
		/// Checks a salted SHA1 digest against the plain password stored for an active customer.
		/// The hash argument must be 'digest:salt'. The stored password plus the salt is hashed and
		/// compared with the digest. For example, with stored 'abc' and hash 'D1...:s1', the result
		/// is true only when SHA1('abcs1') in upper-case hex equals 'D1...'. It returns false when
		/// no active customer has this CSI or when the stored password is empty.
		/// </summary>
		public bool ValidateUser(string connection, string id, string hash, out bool? isLocked)
		{
			bool result = false;
			isLocked = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (string.IsNullOrWhiteSpace(hash))
			{
				throw new ArgumentNullException("hash");
			}
			// dbConn starts as null so the finally block can tell whether a connection was opened
			// before an exception.
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT csi_passwort FROM kunden WHERE csi = :csi AND aktiv = :aktiv";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				string password = dbConn.ExecuteScalar(sql).ParseStringN();
				if (!password.IsNullOrEmpty())
				{
					// A '*' anywhere in the stored password flags the account as locked, but the
					// digest is still checked. A locked account can therefore return true together
					// with isLocked = true, so callers must look at both values.
					if (password.Contains('*'))
					{
						isLocked = true;
					}
					// RemoveEmptyEntries means that 'abc:' or ':x' give a single part and throw. A
					// salt that itself contains ':' gives three parts and also throws.
					string[] hashSplit = hash.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
					if (hashSplit.Length != 2)
					{
						throw new ArgumentException("Incorrect password hash!", "hash");
					}
					// The stored plain password is hashed with the caller's salt. The ==
					// comparison below is ordinal and case-sensitive, so the client must send the
					// digest in the upper-case hex form this call produces.
					string passwordHash = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(password + hashSplit[1], "sha1");
					if (passwordHash == hashSplit[0])
					{
						result = true;
					}
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Validates by access to a process instead of by a password digest. It returns true when
		/// an active customer row that may see the given process carries a non-empty stored
		/// password. The process must be web-visible (show_net = 1) and of typ 1. The isLocked flag
		/// follows the same '*' rule as ValidateUser.
		/// </summary>
		public bool ValidateUserDirect(string connection, string id, double processNumber, out bool? isLocked)
		{
			bool result = false;
			isLocked = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				// k is the customer owning process v. It qualifies when its CSI is the caller's,
				// or when its CSI belongs to a customer whose knr equals the caller's customer
				// number, which covers one level of sub-customers. Example: caller CSI 'A' has
				// nummer 10, and a customer with knr 10 and CSI 'B' owns process 500, so 'A'
				// passes for process 500.
				string sql = "SELECT k.csi_passwort FROM kunden k, vorgang v WHERE k.nummer = v.nummer AND k.aktiv = :aktiv AND (k.csi = :csi OR k.csi IN (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi))) AND v.vorgang = :vorgang AND v.show_net = :show_net AND v.typ = :typ";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
				dbConn.AddParameter("show_net", GarletixDBType.Long, 1);
				dbConn.AddParameter("typ", GarletixDBType.Long, 1);
				string password = dbConn.ExecuteScalar(sql).ParseStringN();
				if (!password.IsNullOrEmpty())
				{
					if (password.Contains('*'))
					{
						isLocked = true;
					}
					result = true;
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Request-based login that also accepts contact-person passwords. The customer's stored
		/// password is tried first. Only if it fails are the passwords of all contacts of that
		/// customer tried, in table order, and the first match sets ContactPersonIndex. IsValid
		/// true with a null ContactPersonIndex means the customer-level password matched. If the
		/// customer is missing or its password is empty, IsValid is never set and contacts are not
		/// tried.
		/// </summary>
		public ValidateResponse Validate(ValidateRequest request)
		{
			ValidateResponse response = new ValidateResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			if (string.IsNullOrWhiteSpace(request.PasswordHash))
			{
				throw new ArgumentException("Password hash cannot be null or empty", "request.PasswordHash");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				string sql = "SELECT nummer, csi_passwort FROM kunden WHERE csi = :csi AND aktiv = :aktiv";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, request.CSINumber);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				DataTable dt = dbConn.FillTable(sql);
				if (dt.HasValues())
				{
					// The columns are read by upper-case names; DataTable's column lookup falls
					// back to a case-insensitive match, so this works whatever case the provider
					// returns.
					long customerNumber = dt.Rows[0]["NUMMER"].ParseLong();
					string passwordHash = dt.Rows[0]["CSI_PASSWORT"].ParseStringN();
					if (!passwordHash.IsNullOrEmpty())
					{
						if (passwordHash.Contains('*'))
						{
							response.IsLocked = true;
						}
						// IsPasswordHashValid throws instead of returning false for a request hash
						// that is not 'digest:salt', so such input ends in an exception rather
						// than in IsValid = false.
						bool isValid = this.IsPasswordHashValid(passwordHash, request.PasswordHash);
						long? contactPersonIndex = null;
						if (!isValid)
						{
							// Contacts are scoped by the customer number read in the first query,
							// not by CSI.
							string sql2 = "SELECT inx, csi_passwort FROM ansprechpartner WHERE kundennummer = :kundennummer";
							dbConn.CreateCommand();
							dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
							DataTable dt2 = dbConn.FillTable(sql2);
							if (dt2.HasValues())
							{
								foreach (DataRow dr in dt2.Rows)
								{
									long currentIndex = dr["INX"].ParseLong();
									string currentPasswordHash = dr["CSI_PASSWORT"].ParseStringN();
									// Contacts without a stored password are skipped, because
									// IsPasswordHashValid throws on an empty first argument.
									if (!currentPasswordHash.IsNullOrEmpty())
									{
										isValid = this.IsPasswordHashValid(currentPasswordHash, request.PasswordHash);
										if (isValid)
										{
											contactPersonIndex = currentIndex;
											break;
										}
									}
								}
							}
						}
						response.IsValid = isValid;
						response.ContactPersonIndex = contactPersonIndex;
					}
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Shared digest check. passwordHash is the client's 'digest:salt', and password is the
		/// plain value stored in the database. It returns true when SHA1(password + salt) as
		/// upper-case hex equals the digest. Both arguments must be non-blank, and the hash must
		/// split into exactly two non-empty parts, or an ArgumentException is thrown.
		/// </summary>
		private bool IsPasswordHashValid(string password, string passwordHash)
		{
			bool result = false;
			if (string.IsNullOrWhiteSpace(password))
			{
				throw new ArgumentException("Password cannot be null or empty", "password");
			}
			if (string.IsNullOrWhiteSpace(passwordHash))
			{
				throw new ArgumentException("Password hash cannot be null or empty", "passwordHash");
			}
			string[] hashSplit = passwordHash.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
			if (hashSplit.Length != 2)
			{
				throw new ArgumentException("Incorrect password hash!", "request.PasswordHash");
			}
			string orderHash = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(password + hashSplit[1], "sha1");
			if (orderHash == hashSplit[0])
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Loads the active customer with this CSI into UserData. FillDTO maps the selected
		/// columns, using KUNDEN as the table name for the mapping.
		/// </summary>
		public UserData GetUserData(string connection, string id)
		{
			UserData result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT csi, nummer, name1, name2, email, anspinx, telefon FROM kunden WHERE csi = :csi AND aktiv = :aktiv";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				result = dbConn.FillDTO<UserData>(sql, "KUNDEN");
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the same customer lookup as GetUserData and, when the request carries a contact
		/// index such as the one Validate returns for contact logins, also loads that contact into
		/// ContactPerson.
		/// </summary>
		public GetUserResponse GetUser(GetUserRequest request)
		{
			var result = new GetUserResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				string sql = "SELECT csi, nummer, name1, name2, email, anspinx, telefon FROM kunden WHERE csi = :csi AND aktiv = :aktiv";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, request.CSINumber);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				result.User = dbConn.FillDTO<UserData>(sql, "KUNDEN");
				if (request.ContactPersonIndex.HasValue)
				{
					string sql2 = "SELECT inx, kundennummer, anrede, vorname, name, grad, email, csi_eigene_aufgaben, durchwahl FROM ansprechpartner WHERE inx = :inx";
					dbConn.CreateCommand();
					dbConn.AddParameter("inx", GarletixDBType.Number, request.ContactPersonIndex.Value);
					result.ContactPerson = dbConn.FillDTO<ContactPersonData>(sql2, "ANSPRECHPARTNER");
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Creates a support process in one ReadCommitted transaction. Guest handling first decides
		/// contactPersonIndex and may fill customerNumber. Next, the contact's display name and the
		/// customer's search code are read, and an optional final-customer contact is prefixed to
		/// the text. The process is then created and reloaded to get its number. Finally, a first
		/// task and one profiling row per criterion of the assignment are written. The commit is
		/// made only when a process number above zero was obtained.
		/// </summary>
		public NewProcessResult NewProcess(string connection, NewProcessData data)
		{
			var result = new NewProcessResult();
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				// All writes below, including guest creation and password updates, share this
				// transaction and are made permanent only by the Commit at the end.
				dbConn.BeginTransaction(IsolationLevel.ReadCommitted);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				string contactPerson = string.Empty;
				// ContactPersonIndex and CustomerNumber are numbers in NewProcessData.
				// contactPersonIndex may later be replaced by a guest contact that is found or
				// created.
				long contactPersonIndex = data.ContactPersonIndex.ParseLong();
				long? customerNumber = data.CustomerNumber.ParseLongN();
				#region Create Guest User
				// Guest handling runs only for guest accounts that have guest data. Identification
				// tries the document first and the e-mail second, and a contact is looked up only
				// once a customer was found.
				if (data.IsGuestAccount && data.GuestData != null)
				{
					bool foundGuestCustomer = false;
					bool foundGuestContactPerson = false;
					#region Find Guest
					// Document identification needs the flag, a non-blank document number and a
					// known document type. The purchase-order case reads the customer of the
					// matching angebote row by bestellnummer.
					if (data.IdentifyGuestByDocument && !string.IsNullOrWhiteSpace(data.DocumentNumber) && data.DocumentType != DocumentType.Unknown)
					{
						string sql = string.Empty;
						switch (data.DocumentType)
						{
							case DocumentType.OrderWithPurchaseorderNumber:
								sql = "SELECT kundennummer FROM angebote WHERE bestellnummer = :bestellnummer";
								dbConn.CreateCommand();
								dbConn.AddParameter("bestellnummer", GarletixDBType.Varchar, data.DocumentNumber);
								break;
						}
						if (data.CreationProgram.HasValues())
						{
							// CreationProgram values are joined into an IN list on the ap column;
							// for example {3, 7} gives ' AND ap in (3,7)'. The values are written
							// into the SQL text, not bound as parameters.
							sql += " AND ap in (" + string.Join(",", data.CreationProgram) + ")";
						}
						long? resultCustomer = dbConn.ExecuteScalar(sql).ParseLongN();
						if (resultCustomer.HasValue)
						{
							customerNumber = resultCustomer;
							foundGuestCustomer = true;
						}
					}
					// E-mail identification runs only if the document step found no customer. The
					// first customer whose email column matches is used.
					if (!foundGuestCustomer && data.IdentifyGuestByEmail && !string.IsNullOrWhiteSpace(data.GuestData.EmailAddress))
					{
						string sql = "SELECT nummer FROM kunden WHERE email = :email ";
						// GuestEmailSQLWhere is appended verbatim after the email condition, so it
						// must start with its own connective such as AND. CreateErrorReport passes
						// an empty string, which appends nothing.
						if(!string.IsNullOrWhiteSpace(data.GuestEmailSQLWhere))
                        {
							sql += " " + data.GuestEmailSQLWhere;
						}
						dbConn.AddParameter("email", GarletixDBType.Varchar, data.GuestData.EmailAddress);
						long? resultCustomer = dbConn.ExecuteScalar(sql).ParseLongN();
						if (resultCustomer.HasValue)
						{
							customerNumber = resultCustomer;
							foundGuestCustomer = true;
						}
					}
					// An existing guest contact is reused only if it belongs to the found
					// customer, has the same e-mail and already has a web password; otherwise a
					// new contact is created below.
					if (foundGuestCustomer && !string.IsNullOrWhiteSpace(data.GuestData.EmailAddress))
					{
						string sql = "Select inx FROM ansprechpartner WHERE kundennummer = :kundennummer AND email = :email AND csi_passwort IS NOT NULL";
						dbConn.CreateCommand();
						dbConn.AddParameter("kundennummer", GarletixDBType.Varchar, customerNumber);
						dbConn.AddParameter("email", GarletixDBType.Varchar, data.GuestData.EmailAddress);
						long? resultContactPerson = dbConn.ExecuteScalar(sql).ParseLongN();
						if (resultContactPerson.HasValue)
						{
							contactPersonIndex = resultContactPerson.Value;
							foundGuestContactPerson = true;
						}
					}
					#endregion
					#region Create
					// Creates the contact under customerNumber and writes its new index into
					// contactPersonIndex. customerNumber can still be null here when no customer
					// was found or given. The generated six-character password has '*' replaced by
					// '_', because a '*' in a stored password is read as locked by the validation
					// methods.
					if (!foundGuestContactPerson)
					{
						LC.LCFunctions.MasterData.ContactPersons.ContactPerson contactPersonObj = new LC.LCFunctions.MasterData.ContactPersons.ContactPerson()
						{
							CustomerNumber = customerNumber,
							Salutation = data.GuestData.Salutation,
							Firstname = data.GuestData.Firstname,
							Lastname = data.GuestData.Lastname,
							AcademicDegree = data.GuestData.AcademicDegree,
							EmailAddress = data.GuestData.EmailAddress,
							PhoneNumber = data.GuestData.PhoneNumber,
							Street = data.GuestData.Street,
							PostCode = data.GuestData.PostCode,
							CountryCode = data.GuestData.Country,
							City = data.GuestData.City,
							WebSupportOnlyOwnTasks = true,
							WebSupportPassword = System.Web.Security.Membership.GeneratePassword(6, 0).Replace('*', '_')
						};
						LC.LCFunctions.MasterData.ContactPersons.ContactPersons.ContactPersonCreateStatus contactPersonCreateStatus;
						LC.LCFunctions.MasterData.ContactPersons.ContactPersons.CreateContactPerson(dbConn, systemSettings, contactPersonObj, out contactPersonIndex, out contactPersonCreateStatus);
					}
					// Makes sure the guest customer can log in. A customer without a CSI gets its
					// own number as CSI plus a generated password; for example, customer 4711 gets
					// CSI '4711'. The existing or new CSI is returned as GuestCSI.
					if (customerNumber.HasValue)
					{
						string sql = "SELECT csi FROM kunden WHERE nummer = :nummer";
						dbConn.CreateCommand();
						dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
						string customerCSI = dbConn.ExecuteScalar(sql).ParseString();
						if (string.IsNullOrWhiteSpace(customerCSI))
						{
							string guestPassword = System.Web.Security.Membership.GeneratePassword(6, 0).Replace('*', '_');
							customerCSI = customerNumber.Value.ToString();
							string sql2 = "Update kunden SET csi=:csi, csi_passwort=:csi_passwort  WHERE nummer = :nummer";
							dbConn.CreateCommand();
							dbConn.AddParameter("csi", GarletixDBType.Varchar, customerCSI);
							dbConn.AddParameter("csi_passwort", GarletixDBType.Varchar, guestPassword);
							dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
							dbConn.ExecuteCommand(sql2);
						}
						result.GuestCSI = customerCSI;
					}
					// In the same way, makes sure the contact has a web password and returns it as
					// GuestPassword, so the caller can hand both credentials to the guest.
					if (contactPersonIndex > 0)
					{
						string sql = "SELECT csi_passwort FROM ansprechpartner WHERE inx = :inx";
						dbConn.CreateCommand();
						dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex);
						string contactPersonPassword = dbConn.ExecuteScalar(sql).ParseString();
						if (string.IsNullOrWhiteSpace(contactPersonPassword))
						{
							contactPersonPassword = System.Web.Security.Membership.GeneratePassword(6, 0).Replace('*', '_');
							string sql2 = "Update ansprechpartner SET csi_passwort=:csi_passwort WHERE inx = :inx";
							dbConn.CreateCommand();
							dbConn.AddParameter("csi_passwort", GarletixDBType.Varchar, contactPersonPassword);
							dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex);
							dbConn.ExecuteCommand(sql2);
						}
						result.GuestPassword = contactPersonPassword;
					}
					#endregion
				}
				#endregion
				#region Get ContactPerson
				// Builds the display name of the contact the process is created for: 'Name
				// Firstname', plus ', Degree' when a degree is present, then trimmed and cut to 80
				// characters. A contact index with no row throws, and this happens before anything
				// is committed.
				string sql3 = "select vorname, name, grad from ansprechpartner where inx = :inx";
				dbConn.AddParameter("inx", GarletixDBType.Number, contactPersonIndex);
				DataTable ansp = dbConn.FillTable(sql3);
				if (ansp != null && ansp.Rows.Count > 0)
				{
					contactPerson = ansp.Rows[0]["NAME"].ToString() + " " + ansp.Rows[0]["VORNAME"].ToString();
					if (!string.IsNullOrWhiteSpace(ansp.Rows[0]["GRAD"].ToString()))
					{
						contactPerson += ", " + ansp.Rows[0]["GRAD"].ToString();
					}
					contactPerson = contactPerson.Trim();
					if (contactPerson.Length > 80)
					{
						contactPerson = contactPerson.Substring(0, 80);
					}
				}
				else
				{
					throw new Exception("No contact person index was specified");
				}
				#endregion
				#region Get SearchCode
				string contact = string.Empty;
				string sql4 = string.Empty;
				// The customer's search description becomes the process search code, which is cut
				// to 30 characters when the process is built.
				sql4 = "SELECT suchbezeichnung FROM kunden WHERE nummer = :nummer";
				dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
				contact = dbConn.ExecuteScalar(sql4).ParseStringN();
				#endregion
				#region Get Final CustomerContactPerson
				string finalContactPerson = string.Empty;
				// NaN marks that there is no final-customer contact; CreateErrorReport passes NaN.
				// Otherwise the contact's formatted name is later put in front of the process
				// text.
				if (!double.IsNaN(data.FinalCustomerContactPersonIndex))
				{
					string sql5 = "select vorname, name, grad from ansprechpartner where inx = :inx";
					dbConn.AddParameter("inx", GarletixDBType.Number, data.FinalCustomerContactPersonIndex);
					DataTable dt = dbConn.FillTable(sql5);
					if (dt != null && dt.Rows.Count > 0)
					{
						finalContactPerson = dt.Rows[0]["NAME"].ToString() + " " + dt.Rows[0]["VORNAME"].ToString();
						if (!string.IsNullOrWhiteSpace(dt.Rows[0]["GRAD"].ToString()))
						{
							finalContactPerson += ", " + dt.Rows[0]["GRAD"].ToString();
						}
						finalContactPerson = finalContactPerson.Trim();
						if (finalContactPerson.Length > 80)
						{
							finalContactPerson = finalContactPerson.Substring(0, 80);
						}
					}
				}
				#endregion
				#region Create Process
				// The end customer defaults to the ordering customer and is replaced by
				// FinalCustomerNumber unless that value is NaN.
				long? endCustomerNumber = customerNumber;
				if (!double.IsNaN(data.FinalCustomerNumber))
				{
					endCustomerNumber = data.FinalCustomerNumber.ParseLongN();
				}
				// Example: Text_FinalCustomer 'Contact: ', final contact 'Name First' and text
				// 'Printer fails' give 'Contact: Name First', a line break and 'Printer fails'.
				// The combined text is then cut to 4000 characters.
				string text = data.Text;
				if (!string.IsNullOrWhiteSpace(finalContactPerson))
				{
					text = data.Text_FinalCustomer + finalContactPerson + Environment.NewLine + text;
				}
				if (text.Length > 4000)
				{
					text = text.Substring(0, 4000);
				}
				// ContactPersonIndex prefers the caller's value and falls back to the guest
				// contact only when the caller's value yields no long. Subject is upper-cased and
				// cut to 40 characters. ShowNet true and Type 1 match the show_net = 1 and typ = 1
				// filters of the read methods, so the new process is visible to them.
				LC.LCFunctions.CRM.Processes.Process proc = new LC.LCFunctions.CRM.Processes.Process
				{
					Assignment = data.Assignment,
					ContactPerson = contactPerson.StringCut(80),
					ContactPersonIndex = data.ContactPersonIndex.ParseLongN() ?? contactPersonIndex,
					CreateProgram = APType.LCTACCOS,
					CustomerSupplierNumber = customerNumber.GetValueOrDefault(),
					SearchCode = contact.StringCut(30),
					EndCustomerNumber = endCustomerNumber,
					Finished = false,
					Priority = (int)data.Priority,
					ShowNet = true,
					SignalCode = data.SignalCode,
					Subject = (data.Subject.ToUpper()).StringCut(40),
					Text = text,
					Type = 1
				};
				long procIndex;
				ExecuteAutomatedTasksResponse executeAutomatedTasksResponse;
				LC.LCFunctions.CRM.Processes.Processes.CreateStatus createStatus;
				// Create assigns the process as external and returns the new row index in
				// procIndex. The customer-facing process number is read from the reloaded process
				// below.
				var resultCreate = LC.LCFunctions.CRM.Processes.Processes.Create(dbConn, systemSettings, proc, LC.LCFunctions.OrderProcessing.Crm.ProcessAssignEnum.Extern, out procIndex, false, out executeAutomatedTasksResponse, out createStatus);
				if (resultCreate)
				{
					LC.LCFunctions.CRM.Processes.Process process = LC.LCFunctions.CRM.Processes.Processes.GetProcess(dbConn, procIndex);
					if (process != null)
					{
						result.ProcessNumber = process.Number;
						result.GuestContactPersonIndex = contactPersonIndex;
						// The employee with CreateUserNumber becomes the task author; when no user
						// login is found for that employee, the employee's name is used instead.
						LC.LCFunctions.DTO.EmployeeInfo employeeInfo = LC.LCFunctions.MasterDataFunctions.Employees.Select(dbConn, data.CreateUserNumber);
						string user = LC.LCFunctions.MasterDataFunctions.Employees.GetUser(dbConn, data.CreateUserNumber);
						if (string.IsNullOrWhiteSpace(user))
						{
							user = employeeInfo.Name;
						}
						process.CreateUser = user;
						// The full process row is read as ProcessInfo because AddTask takes it;
						// procIndex comes from Create and is a long.
						ProcessInfo procInfo = dbConn.FillDTO<ProcessInfo>("select * from vorgang where inx=" + procIndex.ToString(), "VORGANG");
						// The first task is marked as an answer (Beantwortung = true), which is
						// the flag GetTask filters on, so the customer can see it. It is assigned
						// to Task_Role, not to a person.
						TaskInfo task = new TaskInfo();
						task.AU = user;
						task.AUInx = employeeInfo.Inx;
						task.AUName = employeeInfo.Name;
						task.AD = DateTime.Now;
						task.Beantwortung = true;
						task.Datum = DateTime.Now;
						task.Eskalierung = false;
						task.Erledigt = false;
						task.Fakturiert = false;
						task.Priorität = (int)data.Priority;
						task.Verrechnen = false;
						task.Rolle = data.Task_Role;
						task.Text = data.Task_Text;
						LC.LCFunctions.CRMFunctions.AddTask(dbConn, procInfo, task, "", employeeInfo, systemSettings);
						#region Create Profiling
						// Every criterion configured for the process assignment in zu_kriterien
						// gets one profiling row. SUPPORTMELDUNG and PROGRAMMBEREICH are filled
						// from the request's Type and ProgramType; any other criterion is filled
						// from ProfilingCriteria by key.
						string sql5 = "select kriterium from zu_kriterien where zuordnung = :zuordnung";
						dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, data.Assignment);
						DataTable dtProfiling = dbConn.FillTable(sql5);
						if (dtProfiling != null)
						{
							foreach (DataRow dr in dtProfiling.Rows)
							{
								string criterium = dr["KRITERIUM"].ToString();
								string criteriumValue = string.Empty;
								switch (criterium)
								{
									case "SUPPORTMELDUNG":
										// These words are the ones GetProcess maps back to
										// ProcessSupportType, so a change on one side needs the
										// same change on the other.
										switch (data.Type)
										{
											case ProcessSupportType.OperatingRequest:
												criteriumValue = "BEDIENUNGSANFRAGE";
												break;
											case ProcessSupportType.ChangeRequest:
												criteriumValue = "ZUSATZWUNSCH";
												break;
											case ProcessSupportType.ErrorReport:
												criteriumValue = "FEHLERBERICHT";
												break;
											case ProcessSupportType.ServiceRequest:
												criteriumValue = "DIENSTLEISTUNG";
												break;
										}
										break;
									case "PROGRAMMBEREICH":
										switch (data.ProgramType)
										{
											case ProcessProgramType.BusinessObjects:
												criteriumValue = "BUSINESS OBJEKTS";
												break;
											case ProcessProgramType.Interfaces:
												criteriumValue = "ZUSATZPROGRAMME";
												break;
											case ProcessProgramType.LCClassic:
												criteriumValue = "GARLETIX LC";
												break;
											case ProcessProgramType.SmartCenter:
												criteriumValue = "SMART CENTER";
												break;
											case ProcessProgramType.TaskCenter:
												criteriumValue = "TASK CENTER";
												break;
											case ProcessProgramType.WebDORTADOR:
												criteriumValue = "WEBARS";
												break;
											case ProcessProgramType.WebCRM:
												criteriumValue = "WEBCRM";
												break;
											case ProcessProgramType.WebShop3:
												criteriumValue = "WEBSHOP";
												break;
											case ProcessProgramType.WebShop4:
												criteriumValue = "WEBSHOP4";
												break;
										}
										break;
									default:
										if (data.ProfilingCriteria.HasValues() && data.ProfilingCriteria.ContainsKey(criterium))
										{
											criteriumValue = data.ProfilingCriteria[criterium];
										}
										break;

								}
								// criteriumValue starts as an empty string, and cases that match
								// nothing leave it empty. A row is therefore written for every
								// criterion, with an empty value where nothing matched; only a
								// null entry in ProfilingCriteria skips it.
								if (criteriumValue != null)
								{
									ProcessProfilingValue profilingValue = new ProcessProfilingValue();
									profilingValue.CriterionKey = criterium;
									profilingValue.ProcessIndex = procIndex;
									profilingValue.Value = criteriumValue;
									LC.LCFunctions.CRM.Processes.ProcessProfiling.ProcessProfiling.Create(dbConn, systemSettings, profilingValue);
								}
							}
						}
						#endregion
					}
				}
				#endregion
				// ProcessNumber is set only after a successful create and reload; without it the
				// transaction is not committed.
				if (result.ProcessNumber > 0)
				{
					dbConn.Commit();
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// String-parameter variant that loads one process visible to the CSI, with attachments and
		/// without a contact restriction.
		/// </summary>
		public ProcessData GetProcessData(string connection, string id, double processNumber)
		{
			ProcessData result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				result = this.GetProcess(dbConn, systemSettings, id, null, processNumber.ParseLong(), true);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Request variant. A ContactPersonIndex in the request limits the result to processes of
		/// that contact, as suits a contact-person login from Validate.
		/// </summary>
		public GetProcessResponse GetProcess(GetProcessRequest request)
		{
			GetProcessResponse response = new GetProcessResponse();
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				response.Process = this.GetProcess(dbConn, systemSettings, request.CSINumber, request.ContactPersonIndex, request.ProcessNumber, true);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Loads one process the CSI may see and enriches it. It fills in missing contact and
		/// final-customer names, reads the profiling values, derives Type from the SUPPORTMELDUNG
		/// criterion and, when loadFiles is set, lists the attachments. It returns null when the
		/// process does not exist, is not web-visible, lies outside the caller's customer tree, or
		/// belongs to another contact when contactPersonIndex is given. The search helpers pass
		/// loadFiles false, so their results carry empty attachment lists.
		/// </summary>
		private ProcessData GetProcess(DBConnect dbConn, SystemSettings systemSettings, string csiNumber, long? contactPersonIndex, long processNumber, bool loadFiles)
		{
			ProcessData result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (systemSettings == null)
			{
				throw new ArgumentNullException("systemSettings");
			}
			if (string.IsNullOrWhiteSpace(csiNumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "csiNumber");
			}
			string sql = "SELECT " +
					"v.anspinx, " +
					"v.ansprechpartner, " +
					"v.betrifft, " +
					"v.datum, " +
					"v.endkunde, " +
					"v.endkundennummer, " +
					"v.erledigt, " +
					"v.erl_datum, " +
					"v.inx, " +
					"v.md, " +
					"v.mitarbeiterinx, " +
					"v.mitarbeitername, " +
					"v.nummer, " +
					"k.name1, " +
					"v.prioritaet, " +
					"v.signalcode, " +
					"(SELECT s.bedeutung FROM signalcodes s WHERE s.code = v.signalcode) signalcodetext, " +
					"v.letzte_aktivitaet, " +
					"v.suchbez, " +
					"v.text, " +
					"v.vorgang " +
					"FROM vorgang v, kunden k " +
					"WHERE v.nummer = k.nummer AND v.vorgang = :vorgang AND " +
					"(k.csi = :csi OR k.csi IN (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi))) " +
					"AND v.show_net = :show_net AND v.typ = :typ";
			dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
			dbConn.AddParameter("csi", GarletixDBType.Varchar, csiNumber);
			dbConn.AddParameter("show_net", GarletixDBType.Long, 1);
			dbConn.AddParameter("typ", GarletixDBType.Long, 1);
			// The optional contact condition is appended together with its parameter, so the SQL
			// text and the bound parameters stay in step.
			if (contactPersonIndex.HasValue)
			{
				sql += " AND v.anspinx = :anspinx";
				dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex.Value);
			}
			ProcessData processData = dbConn.FillDTO<ProcessData>(sql, "VORGANG");
			if (processData != null)
			{
				// Names are looked up only when the row has an index or number (NaN is treated as
				// no value) but no stored name; the name format is the same as in NewProcess.
				if (!double.IsNaN(processData.ContactPersonIndex) && string.IsNullOrWhiteSpace(processData.ContactPersonName))
				{
					string sql2 = "select vorname, name, grad from ansprechpartner where inx = :inx";
					dbConn.AddParameter("inx", GarletixDBType.Number, processData.ContactPersonIndex);
					DataTable dtContact = dbConn.FillTable(sql2);
					if (dtContact != null && dtContact.Rows.Count > 0)
					{
						string contactPerson = dtContact.Rows[0]["NAME"].ToString() + " " + dtContact.Rows[0]["VORNAME"].ToString();
						if (!string.IsNullOrWhiteSpace(dtContact.Rows[0]["GRAD"].ToString()))
						{
							contactPerson += ", " + dtContact.Rows[0]["GRAD"].ToString();
						}
						contactPerson = contactPerson.Trim();
						if (contactPerson.Length > 80)
						{
							contactPerson = contactPerson.Substring(0, 80);
						}
						processData.ContactPersonName = contactPerson;
					}
				}
				if (!double.IsNaN(processData.FinalCustomerNumber) && string.IsNullOrWhiteSpace(processData.FinalCustomerName))
				{
					string sql3 = "SELECT name1 FROM kunden WHERE nummer = :nummer";
					dbConn.CreateCommand();
					dbConn.AddParameter("nummer", GarletixDBType.Number, processData.FinalCustomerNumber);
					processData.FinalCustomerName = dbConn.ExecuteScalar(sql3).ParseStringN();
				}
				// Profiling rows come sorted by criterion; the loop below stops at the first
				// SUPPORTMELDUNG row that has a value.
				string sql4 = "select p.kriterium, p.wert from vg_profkrit p, vorgang v where p.vg_inx = v.inx and v.vorgang = :vorgang order by kriterium";
				dbConn.AddParameter("vorgang", GarletixDBType.Number, processData.Number);
				processData.Profiling = dbConn.FillDTOs<ProfilingData>(sql4, "VG_PROFKRIT");
				processData.Type = ProcessSupportType.Unkown;
				if (processData.Profiling != null)
				{
					foreach (ProfilingData profilingData in processData.Profiling)
					{
						if (profilingData.Criterion == "SUPPORTMELDUNG" && !string.IsNullOrWhiteSpace(profilingData.Value))
						{
							// The value is upper-cased before matching, and either of the two
							// spellings of the operating-request word gives OperatingRequest. Any
							// other value, or no such row, leaves Type at Unkown.
							switch (profilingData.Value.ToUpper())
							{
								case "BEDINUNGSANFRAGE":
								case "BEDIENUNGSANFRAGE":
									processData.Type = ProcessSupportType.OperatingRequest;
									break;
								case "ZUSATZWUNSCH":
									processData.Type = ProcessSupportType.ChangeRequest;
									break;
								case "FEHLERBERICHT":
									processData.Type = ProcessSupportType.ErrorReport;
									break;
								case "DIENSTLEISTUNG":
									processData.Type = ProcessSupportType.ServiceRequest;
									break;
								default:
									processData.Type = ProcessSupportType.Unkown;
									break;
							}
							break;
						}
					}
				}
				// Attachments is always a list, and it stays empty when loadFiles is false or
				// nothing is found.
				processData.Attachments = new List<AttachmentData>();
				if (loadFiles)
				{
					// The DMS branch needs the installed module, the matching DMS system
					// identifier and the CRM setting for processes. Otherwise, files are read from
					// the paths in vg_anhang.
					if (systemSettings.InstalledProgramModules.DokumentenManagementSystem && systemSettings.DocumentManagementSystem.jetDmsSystem == "GARLETIX-V2" && systemSettings.CRM.UseGarletixDMSForProcesses)
					{
						// Documents are requested for ERP document type 8 and this process number,
						// the same type GetFileData checks. ID becomes the document GUID, which
						// GetFileData accepts.
						var documentsResult = LC.LCFunctions.Dms.Documents.GetDocumentsForErpDocExplorer(dbConn, systemSettings, 8, processNumber, null, false);
						if (documentsResult != null && documentsResult.ds != null && documentsResult.ds.Tables.Count > 0)
						{
							foreach (DataRow dr in documentsResult.ds.Tables[0].Rows)
							{
								var attachment = new AttachmentData
								{
									ID = new Guid(dr["DOC_GUID"].ToString()),
									FileName = dr["DATEINAME"].ToString(),
									FullName = dr["PFAD"].ToString(),
									CreationDate = dr["CREATE_DATE"].ParseDateTime(),
									Extension = null,
									Name = dr["DATEINAME"].ToString(),
									Size = dr["FILE_SIZE"].ParseLong()
								};
								// Splits at the last dot: 'report.v2.pdf' gives Name 'report.v2'
								// and Extension 'pdf'. A name without a dot keeps Extension null
								// and Name equal to FileName.
								if (attachment.FileName.Contains('.'))
								{
									int pos = attachment.FileName.LastIndexOf('.');
									attachment.Name = attachment.FileName.Substring(0, pos);
									attachment.Extension = attachment.FileName.Substring(pos + 1);
								}
								processData.Attachments.Add(attachment);
							}
						}
					}
					else
					{
						// Newest attachments come first (descending inx). An attachment is listed
						// only if its stored path exists on disk at read time, and its ID is the
						// integer index that GetFileData accepts in its non-DMS branch.
						string sql6 = "SELECT a.inx, a.dateiname, a.pfad FROM vg_anhang a, vorgang v WHERE a.vg_inx = v.inx AND v.vorgang = :vorgang ORDER BY a.inx DESC";
						dbConn.AddParameter("vorgang", GarletixDBType.Number, processData.Number);
						DataTable dt = dbConn.FillTable(sql6);
						if (dt != null)
						{
							foreach (DataRow dr in dt.Rows)
							{
								var attachment = new AttachmentData();
								attachment.ID = dr["INX"].ParseIntN();
								attachment.FileName = dr["DATEINAME"].ParseStringN();
								attachment.FullName = dr["PFAD"].ParseStringN();
								if (attachment.ID != null && !string.IsNullOrWhiteSpace(attachment.FullName))
								{
									FileInfo file = new FileInfo(attachment.FullName); ;
									if (file.Exists)
									{
										attachment.CreationDate = file.CreationTime;
										attachment.Extension = file.Extension.TrimStart('.');
										// Name is the file name without its extension, so
										// 'log.txt' with Extension '.txt' gives 'log'. Extension
										// itself is stored without the dot.
										attachment.Name = file.Name.Substring(0, file.Name.Length - file.Extension.Length);
										attachment.Size = (int)file.Length;
										processData.Attachments.Add(attachment);
									}
								}
							}
						}
					}
				}
				result = processData;
			}
			return result;
		}

		/// <summary>
		/// String-parameter process search for the CSI, without a contact restriction. It returns
		/// null instead of an empty list when nothing matches.
		/// </summary>
		public List<ProcessData> SearchProcess(string connection, string id, SearchProcessData data)
		{
			List<ProcessData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentException("Id cannot be null or empty", "id");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				result = this.GetProcesses(dbConn, systemSettings, id, null, data);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Runs the process-level search (Data) and the task-level search (TaskData) when each is
		/// present, and concatenates the results. A process matching both appears twice. The
		/// response list is empty, not null, when neither search finds anything.
		/// </summary>
		public GetProcessesResponse GetProcesses(GetProcessesRequest request)
		{
			GetProcessesResponse response = new GetProcessesResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				List<ProcessData> processes = new List<ProcessData>(); 
				if (request.Data != null)
				{
					List<ProcessData> processesData = this.GetProcesses(dbConn, systemSettings, request.CSINumber, request.ContactPersonIndex, request.Data);
					if (processesData != null)
                    {
						processes.AddRange(processesData);
					}
				}
				if (request.TaskData != null)
				{
					List<ProcessData> processesData = this.GetProcesses(dbConn, systemSettings, request.CSINumber, request.ContactPersonIndex, request.TaskData);
					if (processesData != null)
					{
						processes.AddRange(processesData);
					}
				}
				response.Processes = processes;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Builds a dynamic WHERE clause in which each criterion that has a value appends one AND
		/// condition and binds its parameter. The distinct process numbers found are then loaded
		/// one by one with GetProcess. That call re-applies show_net, typ and the contact filter,
		/// so processes failing those checks are dropped there rather than in the search SQL.
		/// </summary>
		private List<ProcessData> GetProcesses(DBConnect dbConn, SystemSettings systemSettings, string csiNumber, long? contactPersonIndex, SearchProcessData data)
		{
			List<ProcessData> result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (systemSettings == null)
			{
				throw new ArgumentNullException("systemSettings");
			}
			if (string.IsNullOrWhiteSpace(csiNumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "csiNumber");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			string sql = "SELECT DISTINCT v.vorgang FROM vorgang v, kunden k WHERE v.nummer = k.nummer AND (k.csi = :csi or k.csi in (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi)))";
			dbConn.CreateCommand();
			dbConn.AddParameter("csi", GarletixDBType.Varchar, csiNumber);
			StringBuilder sqlWhere = new StringBuilder();
			if (data.Number.HasValue)
			{
				// The number is matched as text with wildcards on both sides, so 12 finds 12, 120
				// and 3124.
				sqlWhere.Append(" AND v.vorgang LIKE :vorgang");
				dbConn.AddParameter("vorgang", GarletixDBType.Varchar, "%" + data.Number.Value.ToString() + "%");
			}
			if (data.FinalCustomerNumber.HasValue)
			{
				// A final-customer filter also accepts processes whose own customer is that
				// number.
				sqlWhere.Append(" AND (v.endkundennummer = :endkundennummer OR v.nummer = :endkundennummer)");
				dbConn.AddParameter("endkundennummer", GarletixDBType.Number, data.FinalCustomerNumber.Value);
			}
			if (data.FinishedDateFrom.HasValue)
			{
				// Processes with no finish date pass both date bounds.
				sqlWhere.Append(" AND (v.erl_datum >= :erl_datum_von OR v.erl_datum IS NULL)");
				dbConn.AddParameter("erl_datum_von", GarletixDBType.Date, data.FinishedDateFrom.Value);
			}
			if (data.FinishedDateTo.HasValue)
			{
				// The upper bound adds one day and compares with <, so the whole 'to' day is
				// included: a value at midnight of day D accepts anything before midnight of D+1.
				sqlWhere.Append(" AND (v.erl_datum < :erl_datum_bis OR v.erl_datum IS NULL)");
				dbConn.AddParameter("erl_datum_bis", GarletixDBType.Date, data.FinishedDateTo.Value.AddDays(1));
			}
			if (data.IsFinished.HasValue)
			{
				sqlWhere.Append(" AND v.erledigt = :erledigt");
				if (data.IsFinished.Value)
				{
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
				}
				else
				{
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 0);
				}
			}
			if (data.Priority.HasValue)
			{
				sqlWhere.Append(" AND v.prioritaet = :prioritaet");
				dbConn.AddParameter("prioritaet", GarletixDBType.Long, (int)data.Priority.Value);
			}
			if (!string.IsNullOrWhiteSpace(data.SearchTerm))
			{
				// Each space-separated term must match on its own, because the terms are ANDed. A
				// term matches the process number, the subject (case-insensitive) or any profiling
				// value of the process. The terms get numbered parameters: 'printer error' binds
				// text0 = '%printer%' and text1 = '%error%'.
				string[] terms = data.SearchTerm.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int i = 0;
				foreach (var term in terms)
				{
					string parameter = "text" + i.ToString();
					sqlWhere.Append(" AND (v.vorgang LIKE :").Append(parameter);
					sqlWhere.Append(" OR UPPER(v.betrifft) LIKE UPPER(:").Append(parameter).Append(")");
					sqlWhere.Append(" OR v.inx in (SELECT p.vg_inx FROM vg_profkrit p WHERE p.vg_inx = v.inx AND UPPER(p.wert) LIKE UPPER(:").Append(parameter).Append(")))");
					dbConn.AddParameter(parameter, GarletixDBType.Varchar, "%" + term + "%");
					i++;
				}
			}
			if (!string.IsNullOrWhiteSpace(data.Subject))
			{
				sqlWhere.Append(" AND UPPER(v.betrifft) LIKE UPPER(:betrifft)");
				dbConn.AddParameter("betrifft", GarletixDBType.Varchar, "%" + data.Subject + "%");
			}
			if (data.ToFinishDateFrom.HasValue)
			{
				// Due-date bounds on zu_erledigen_bis follow the same rules as the finish-date
				// bounds: null passes, and one day is added to the upper limit.
				sqlWhere.Append(" AND (v.zu_erledigen_bis >= :zu_erledigen_bis_von OR v.zu_erledigen_bis IS NULL)");
				dbConn.AddParameter("zu_erledigen_bis_von", GarletixDBType.Date, data.ToFinishDateFrom.Value);
			}
			if (data.ToFinishDateTo.HasValue)
			{
				sqlWhere.Append(" AND (v.zu_erledigen_bis < :zu_erledigen_bis_bis OR v.zu_erledigen_bis IS NULL)");
				dbConn.AddParameter("zu_erledigen_bis_bis", GarletixDBType.Date, data.ToFinishDateTo.Value.AddDays(1));
			}
			if (contactPersonIndex.HasValue)
			{
				sqlWhere.Append(" AND v.anspinx = :anspinx");
				dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex.Value);
			}
			DataTable dt = dbConn.FillTable(sql + sqlWhere.ToString());
			if (dt.HasValues())
			{
				result = new List<ProcessData>();
				foreach (DataRow dr in dt.Rows)
				{
					// Each hit is reloaded with its own queries for names and profiling, without
					// attachments.
					var process = this.GetProcess(dbConn, systemSettings, csiNumber, contactPersonIndex, dr["VORGANG"].ParseLong(), false);
					if (process != null)
					{
						result.Add(process);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Lists the contacts of the active customer with this CSI who are not blocked for web
		/// support and have no leaving date (austritt), sorted by last and first name. A null block
		/// flag counts as not blocked through nvl.
		/// </summary>
		public List<ContactPersonData> GetContactPersonData(string connection, string id)
		{
			List<ContactPersonData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT a.inx, a.kundennummer, a.anrede, a.vorname, a.name, a.grad, a.email, a.csi_eigene_aufgaben, a.durchwahl FROM ansprechpartner a, kunden k WHERE a.kundennummer = k.nummer AND k.csi = :csi AND aktiv = :aktiv AND nvl(a.websupport_gesperrt,0) =:gesperrt AND austritt IS NULL ORDER BY a.name, a.vorname";
				dbConn.CreateCommand();
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("aktiv", GarletixDBType.Long, 1);
				dbConn.AddParameter("gesperrt", GarletixDBType.Long, 0);
				result = dbConn.FillDTOs<ContactPersonData>(sql, "ANSPRECHPARTNER");
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Resolves the customer number to a CSI and delegates to the CSI overload, which opens a
		/// second connection. A number with no customer row throws; a customer whose CSI is empty
		/// gives null.
		/// </summary>
		public List<ContactPersonData> GetContactPersonData(string connection, double customerNumber)
		{
			List<ContactPersonData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (double.IsNaN(customerNumber))
			{
				throw new ArgumentNullException("customerNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT csi FROM kunden WHERE nummer = :nummer";
				dbConn.CreateCommand();
				dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
				object csi = dbConn.ExecuteScalar(sql);
				if (csi != null && !csi.ToString().IsNullOrEmpty())
				{
					result = this.GetContactPersonData(connection, csi.ToString());
				}
				else
				{
					if (csi == null)
					{
						throw new Exception("No customer found with number " + customerNumber.ToString());
					}
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the caller's own customer plus all active sub-customers whose knr is its number,
		/// sorted by name1, each with its contact persons. Each contact list goes through
		/// GetContactPersonData(connection, number), which opens two further connections per
		/// customer.
		/// </summary>
		public List<FinalCustomerData> GetFinalCustomerData(string connection, string id)
		{
			List<FinalCustomerData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "select nummer, name1, name2, anspinx from kunden where (knr = (select nummer from kunden where csi = :csi) or nummer = (select nummer from kunden where csi = :csi)) and aktiv = :aktiv order by name1";
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("aktiv", GarletixDBType.Number, 1);
				result = dbConn.FillDTOs<FinalCustomerData>(sql, "KUNDEN");
				if (result != null)
				{
					foreach (FinalCustomerData data in result)
					{
						data.ContactPersons = this.GetContactPersonData(connection, data.CustomerNumber);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Stores an uploaded file for a process, either in the DMS or as a file referenced by
		/// vg_anhang. The name is first reduced to its last path segment and blocked extensions are
		/// rejected. The process row then supplies the customer number and index, a target folder
		/// and a free file name are chosen, and the bytes are written. Finally, the DMS or the
		/// attachment table is updated. It returns false without writing anything when the process
		/// number does not exist.
		/// </summary>
		public bool UploadFile(string connection, double processNumber, string filename, byte[] bytes)
		{ 
			bool result = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			if (string.IsNullOrWhiteSpace(filename))
			{
				throw new ArgumentNullException("filename");
			}
			// Keeps only the part after the last backslash, slash or colon, so 'C:\temp\log.txt'
			// becomes 'log.txt'. With none of these characters, LastIndexOfAny returns -1 and the
			// whole name is kept.
			filename = filename.Substring(filename.LastIndexOfAny(new[] { '\\', '/', ':' }) + 1);
			if (bytes == null || bytes.Length == 0)
			{
				throw new ArgumentNullException("bytes");
			}
			// The extension checks are case-insensitive through ToUpper and look only at the end
			// of the stripped name.
			if (filename.ToUpper().EndsWith(".EXE"))
			{
				throw new ArgumentException("Files with extension EXE are not allowed", "filename");
			}
			if (filename.ToUpper().EndsWith(".BAT"))
			{
				throw new ArgumentException("Files with extension BAT are not allowed", "filename");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				double customerNumber = double.NaN;
				double processIndex = double.NaN;
				string sql = "SELECT * FROM vorgang WHERE vorgang = :vorgang";
				dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
				DataSet ds = dbConn.FillDataSet(sql);
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					// double.TryParse sets 0 when it fails, so the NaN check below only detects
					// that no process row was found.
					double.TryParse(ds.Tables[0].Rows[0]["NUMMER"].ToString(), out customerNumber);
					double.TryParse(ds.Tables[0].Rows[0]["INX"].ToString(), out processIndex);
				}
				if (!double.IsNaN(customerNumber) && !double.IsNaN(processIndex))
				{
					// The DMS path needs the DMS system identifier, the CRM setting for processes
					// and complete DMS connection information.
					bool useGarletixDMS = systemSettings.DocumentManagementSystem.jetDmsSystem == "GARLETIX-V2" && systemSettings.CRM.UseGarletixDMSForProcesses && systemSettings.DocumentManagementSystem.ExistsFullConnectionInfo;
					string directory = string.Empty;
					if (useGarletixDMS)
					{
						// For the DMS, the file is first written to a SupportUpload folder beside
						// the executing assembly and removed once the DMS has accepted it.
						// CodeBase is a file URI, so GetDirectoryName keeps a 'file:\' prefix,
						// which is cut off here.
						directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
						directory = Path.Combine(directory, "SupportUpload");
						if (directory.StartsWith(@"file:\"))
						{
							directory = directory.Substring(@"file:\".Length);
						}
					}
					else
					{
						// Without the DMS, the folder comes from grundlagen3. When ORDNER_KUNDEN
						// is 1, a subfolder named after the customer number is used, and a mapped
						// drive prefix is rewritten to a network share path. int.Parse throws if
						// ORDNER_KUNDEN is empty.
						string sql2 = "select ok_verzeichnis, ordner_kunden from grundlagen3";
						DataTable dt = dbConn.FillTable(sql2);
						if (dt != null && dt.Rows.Count > 0)
						{
							directory = dt.Rows[0]["OK_VERZEICHNIS"].ToString();
							if (int.Parse(dt.Rows[0]["ORDNER_KUNDEN"].ToString()) == 1)
							{
								directory = Path.Combine(directory, customerNumber.ToString()).Replace(@"M:\", @"\\fileserver.example\Firmen\");
							}
						}
					}
					if (!Directory.Exists(directory))
					{
						Directory.CreateDirectory(directory);
					}
					// Finds a free name by numbering from the original base name. If 'log.txt'
					// exists, it tries 'log (1).txt', 'log (2).txt' and so on up to 'log
					// (255).txt'. If all of these are taken, the existence check below raises an
					// IOException.
					int i = 1;
					FileInfo file = new FileInfo(Path.Combine(directory, filename));
					while (File.Exists(Path.Combine(directory, filename)) && i <= 255)
					{
						filename = Path.GetFileNameWithoutExtension(file.Name) + " (" + i + ")" + file.Extension;
						i++;
					}
					if (!File.Exists(Path.Combine(directory, filename)))
					{
						using (FileStream fs = File.Create(Path.Combine(directory, filename)))
						{
							fs.Write(bytes, 0, bytes.Length);
						}
					}
					else
					{
						throw new IOException("The file " + filename + " already exists");
					}
					if (useGarletixDMS)
					{
						DBConnect dbConnDMS = null;
						try
						{
							// The DMS insert runs in its own transaction on the DMS database; the
							// ERP connection only supplies the settings and the process data set.
							dbConnDMS = new DBConnect(systemSettings.DocumentManagementSystem.FullConnectionInfo);
							dbConnDMS.BeginTransaction(IsolationLevel.ReadCommitted);
							LC.Globals.DMS.SystemSettings systemSettingsDMS = Core.GetDMSSystemSettings(dbConnDMS, dbConn);
							string fullPath = Path.Combine(directory, filename);
							// The process row is passed to the DMS with the table name VORGANG,
							// together with the process number.
							ds.Tables[0].TableName = "VORGANG";
							// The temporary file is deleted only when AddErpDocument reports
							// success and the file still exists; the commit follows either way
							// unless an exception was thrown.
							if (LC.LCFunctions.Dms.FileTransfer.AddErpDocument(dbConnDMS, systemSettingsDMS, fullPath, bytes, string.Empty, ds, processNumber, DmsDocumentTypes.Attachment, LC.PdfFunctions.PdfConverter.ExtractTextFromPDF) && File.Exists(fullPath))
							{
								File.Delete(fullPath);
							}
							dbConnDMS.Commit();
						}
						finally
						{
							if (dbConnDMS != null)
							{
								// The finally block rolls back whenever the connection still
								// reports a transaction, for example after an exception thrown
								// before Commit.
								if (dbConnDMS.Transaction != null)
								{
									dbConnDMS.Rollback();
								}
								dbConnDMS.CloseConnection();
							}
						}
					}
					else
					{
						// A new attachment index is drawn from the INX_ANHANG counter. The
						// inserted row links the file name and full path to the process index,
						// which is what GetProcess and GetFileData read back.
						double id = dbConn.NeuerIndex("INX_ANHANG", true);
						if (!double.IsNaN(id))
						{
							string sql3 = "insert into vg_anhang (dateiname, inx, pfad, vg_inx) " +
								"values (:dateiname, :inx, :pfad, :vg_inx)";
							dbConn.AddParameter("dateiname", GarletixDBType.Varchar, filename);
							dbConn.AddParameter("inx", GarletixDBType.Number, id);
							dbConn.AddParameter("pfad", GarletixDBType.Varchar, Path.Combine(directory, filename));
							dbConn.AddParameter("vg_inx", GarletixDBType.Number, processIndex);
							dbConn.ExecuteCommand(sql3);
						}
					}
					result = true;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the bytes of one attachment only if it belongs to a process the CSI may see, and
		/// null otherwise. The attachment ID is a GUID in DMS mode and an integer vg_anhang index
		/// otherwise, matching the IDs GetProcess hands out.
		/// </summary>
		public FileData GetFileData(string connection, string id, object attachmentID)
		{
			FileData result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (attachmentID == null)
			{
				throw new ArgumentNullException("attachmentID");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				if (systemSettings.InstalledProgramModules.DokumentenManagementSystem && systemSettings.DocumentManagementSystem.jetDmsSystem == "GARLETIX-V2"
							&& systemSettings.CRM.UseGarletixDMSForProcesses)
				{
					Guid guid;
					if (Guid.TryParse(attachmentID.ToString(), out guid))
					{
						DBConnect dbConnDMS = null;
						try
						{
							dbConnDMS = new DBConnect(systemSettings.DocumentManagementSystem.FullConnectionInfo);
							LC.Globals.DMS.SystemSettings systemSettingsDMS = Core.GetDMSSystemSettings(dbConnDMS, dbConn);
							// Reads the process number stored with the DMS document for ERP
							// document type 8. It then counts processes with that number in the
							// caller's customer tree, and the document is loaded only when that
							// count is positive.
							string sqlDMS = "SELECT erp_belegnummer FROM dms_dokumente WHERE doc_guid = :doc_guid AND erp_belegart = :erp_belegart";
							dbConnDMS.CreateCommand();
							dbConnDMS.AddParameter("doc_guid", GarletixDBType.Varchar, guid.ToString());
							dbConnDMS.AddParameter("erp_belegart", GarletixDBType.Number, 8);
							double processNumber = dbConnDMS.ExecuteScalar(sqlDMS).ParseDouble();
							string sql = "SELECT COUNT(*) FROM vorgang v, kunden k WHERE v.nummer = k.nummer AND v.vorgang = :vorgang AND (k.csi = :csi OR k.csi in (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi)))";
							dbConn.CreateCommand();
							dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
							dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
							LC.Globals.DMS.Document dmsDoc = dbConn.ExecuteScalar(sql).ParseLong() > 0 ? LC.LCFunctions.Dms.Documents.GetDocument(dbConnDMS, systemSettingsDMS, guid, true) : null;
							if (dmsDoc != null)
							{
								result = new FileData();
								result.FileName = dmsDoc.FileName;
								result.Extension = dmsDoc.FileExtension.TrimStart('.');
								result.Bytes = dmsDoc.ByteArray;
							}
						}
						finally
						{
							if (dbConnDMS != null)
							{
								dbConnDMS.CloseConnection();
							}
						}
					}
				}
				else
				{
					int? attachmentInx = attachmentID.ParseIntN();
					if (attachmentInx.HasValue)
					{
						// The path is returned only when the attachment's process belongs to the
						// caller's customer tree, so an index from another customer yields null.
						string sql = "SELECT a.pfad FROM vg_anhang a, vorgang v, kunden k WHERE a.vg_inx = v.inx AND v.nummer = k.nummer AND a.inx = :inx AND (k.csi = :csi OR k.csi in (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi)))";
						dbConn.AddParameter("inx", GarletixDBType.Number, attachmentInx.Value);
						dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
						object fullName = dbConn.ExecuteScalar(sql);
						if (fullName != null && !string.IsNullOrWhiteSpace(fullName.ToString()))
						{
							// The stored path gets the same drive-to-share rewrite as uploads. The
							// file is read into one array sized from the stream length.
							string fullNameValue = fullName.ToString().Replace(@"M:\", @"\\fileserver.example\Firmen\");
							FileInfo info = new FileInfo(fullNameValue);
							if (info.Exists)
							{
								using (FileStream fs = File.OpenRead(fullNameValue))
								{
									byte[] bytes = new byte[fs.Length];
									fs.Read(bytes, 0, bytes.Length);
									result = new FileData();
									result.FileName = info.Name;
									result.Extension = info.Extension.TrimStart('.');
									result.Bytes = bytes;
								}
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Marks a process finished, with the current time and a fixed signal code, but only when
		/// it lies in the caller's customer tree; otherwise the count subquery makes the update
		/// affect zero rows. After a successful update, all open tasks of the process are finished
		/// too, and the full-text index is refreshed when it is enabled. It returns true only if
		/// the process row was updated.
		/// </summary>
		public bool FinishProcess(string connection, string id, double processNumber)
		{
			bool result = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				string sql = "update vorgang set erledigt = :erledigt, erl_datum = :erl_datum, signalcode = :signalcode where vorgang = :vorgang and (select count(k.csi) from vorgang v, kunden k where v.nummer = k.nummer and v.vorgang = :vorgang and (k.csi = :csi or k.csi in (select d.csi from kunden d where d.knr = (select nummer from kunden where csi = :csi)))) > 0";
				dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
				dbConn.AddParameter("erl_datum", GarletixDBType.Date, DateTime.Now);
				dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("signalcode", GarletixDBType.Long, 7);
				bool processUpdated = dbConn.ExecuteCommand(sql) > 0;
				if (processUpdated)
				{
					// nvl(erledigt, 0) treats tasks with a null status as open, so they are
					// finished as well, while already finished tasks keep their earlier date.
					string sql2 = "update vg_detail set erledigt = :erledigt, erledigt_am = :erledigt_am where vg_inx = (select inx from vorgang where vorgang = :vorgang) and not nvl(erledigt, 0) = :erledigt";
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
					dbConn.AddParameter("erledigt_am", GarletixDBType.Date, DateTime.Now);
					dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
					dbConn.ExecuteCommand(sql2);
					if (systemSettings.FullTextSearch.IsEnabled)
					{
						long? processIndex = LC.LCFunctions.CRM.Processes.Processes.GetProcessIndex(dbConn, processNumber.ParseLong());
						if (processIndex.HasValue)
						{
							LC.LCFunctions.CRM.Processes.Process process = LC.LCFunctions.CRM.Processes.Processes.GetProcess(dbConn, processIndex.Value);
							FullTextSearch.AddOrUpdateSearchIndex(dbConn, systemSettings, SearchType.ProcessFinished, process);
						}
					}
					result = true;
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Appends a customer message as the next task of a process and reopens the process if it
		/// was finished. The new position is the highest existing one plus one, so tasks 1 to 3
		/// give 4. A process with no task numbered 1 or higher gets no task, and the result is
		/// null.
		/// </summary>
		public NewTaskResult NewTask(string connection, NewTaskData data)
		{
			NewTaskResult result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				double index = dbConn.NeuerIndex("VG_DETAIL", true);
				long posNr = 0;
				long user = 0;
				int signalcode = 0;
				string userName = string.Empty;
				// Rows come highest position first, so row 0 carries the last task's number and
				// handler as well as the process signal code.
				string sql = "select d.posnr, d.sb_inx, d.sb_name,v.signalcode from vg_detail d, vorgang v where d.vg_inx = v.inx and v.vorgang = :vorgang order by d.posnr desc";
				dbConn.AddParameter("vorgang", GarletixDBType.Number, data.ProcessNumber);
				DataTable dt = dbConn.FillTable(sql);
				if (dt != null && dt.Rows.Count > 0)
				{
					posNr = long.Parse(dt.Rows[0]["POSNR"].ToString()) + 1;
					long.TryParse(dt.Rows[0]["SB_INX"].ToString(), out user);
					userName = dt.Rows[0]["SB_NAME"].ToString();
					signalcode = dt.Rows[0]["SIGNALCODE"].ParseInt();
				}
				if (!double.IsNaN(index) && posNr > 1)
				{
					string contactPerson = string.Empty;
					string sql3 = "select vorname, name, grad from ansprechpartner where inx = :inx";
					dbConn.AddParameter("inx", GarletixDBType.Number, data.ContactPersonIndex);
					DataTable ansp = dbConn.FillTable(sql3);
					if (ansp != null && ansp.Rows.Count > 0)
					{
						contactPerson = ansp.Rows[0]["NAME"].ToString() + " " + ansp.Rows[0]["VORNAME"].ToString();
						if (!string.IsNullOrWhiteSpace(ansp.Rows[0]["GRAD"].ToString()))
						{
							contactPerson += ", " + ansp.Rows[0]["GRAD"].ToString();
						}
						contactPerson = contactPerson.Trim();
						if (contactPerson.Length > 80)
						{
							contactPerson = contactPerson.Substring(0, 80);
						}
					}
					else
					{
						// A contact index with no row aborts the call before any task is written.
						throw new Exception("No contact person index was specified");
					}
					// If the process signal code is in NoneDefaultRoleSignalcodes, the last task's
					// handler is kept and the new task is flagged as news for them. Otherwise,
					// handler 0 and a null name route the task to DefaultRole below.
					if (!data.NoneDefaultRoleSignalcodes.Contains(signalcode))
                    {
						user = 0;
						userName = null;
					}

					SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
					LC.LCFunctions.DTO.EmployeeInfo employeeInfo = LC.LCFunctions.MasterDataFunctions.Employees.Select(dbConn, data.CreateUserNumber);
					string user2 = LC.LCFunctions.MasterDataFunctions.Employees.GetUser(dbConn, data.CreateUserNumber);
					if (string.IsNullOrWhiteSpace(user2))
					{
						user2 = employeeInfo.Name;
					}
					ProcessInfo procInfo = dbConn.FillDTO<ProcessInfo>("select * from vorgang where vorgang=" + data.ProcessNumber.ToString(), "VORGANG");
					TaskInfo task = new TaskInfo();
					task.AU = user2;
					task.AD = DateTime.Now;
					task.AUInx = employeeInfo.Inx;
					task.AUName = employeeInfo.Name;
					task.Beantwortung = true;
					task.Datum = DateTime.Now;
					task.Eskalierung = false;
					task.Erledigt = false;
					task.Fakturiert = false;
					task.Priorität = (int)data.Priority;
					task.Verrechnen = false;
					task.PosNr = posNr;
					// The task text starts with 'Von: ' and the contact's formatted name, followed
					// by the message on the next line.
					task.Text = "Von: " + contactPerson + Environment.NewLine + data.Text;
					if (user > 0 && !string.IsNullOrWhiteSpace(userName))
					{
						task.SachbearbeiterInx = user;
						task.SachbearbeiterName = userName;
						task.News = true;
					}
					else
                    {
						task.Rolle = data.DefaultRole;
						task.SachbearbeiterInx = double.NaN;
						task.SachbearbeiterName = null;
					}
					LC.LCFunctions.CRMFunctions.AddTask(dbConn, procInfo, task, "", employeeInfo, systemSettings);
					result = new NewTaskResult();
					result.TaskNumber = posNr;
					result.PersonInChargeIndex = user;
					result.PersonInChargeName = userName;
					// Reopening happens only for finished processes. The current signal code is
					// replaced through UpdateSignalCodes when that dictionary has an entry for it,
					// and erledigt and erl_datum are cleared.
					string sql2 = "select signalcode from vorgang where vorgang = :vorgang and erledigt = :erledigt";
					dbConn.AddParameter("vorgang", GarletixDBType.Number, data.ProcessNumber);
					dbConn.AddParameter("erledigt", GarletixDBType.Number, 1);
					object signalCode = dbConn.ExecuteScalar(sql2);
					if (signalCode != null)
					{
						int sc = int.Parse(signalCode.ToString());
						if (data.UpdateSignalCodes.HasValues() && data.UpdateSignalCodes.ContainsKey(sc))
						{
							sc = data.UpdateSignalCodes[sc];
						}
						string sql4 = "update vorgang set erledigt = :erledigt, erl_datum = :erl_datum, signalcode = :signalcode where vorgang = :vorgang";
						dbConn.AddParameter("erledigt", GarletixDBType.Number, 0);
						dbConn.AddParameter("erl_datum", GarletixDBType.Date, DBNull.Value);
						dbConn.AddParameter("signalcode", GarletixDBType.Number, sc);
						dbConn.AddParameter("vorgang", GarletixDBType.Varchar, data.ProcessNumber);
						dbConn.ExecuteCommand(sql4);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// String-parameter variant that reads one task by process and position number for the CSI,
		/// without a contact restriction.
		/// </summary>
		public TaskData GetTaskData(string connection, string id, double processNumber, double taskNumber)
		{
			TaskData result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentException("Id cannot be null or empty", "id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			if (double.IsNaN(taskNumber))
			{
				throw new ArgumentNullException("taskNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				result = this.GetTask(dbConn, id, null, processNumber.ParseLong(), taskNumber.ParseLong());
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Reads every task position of the process and loads each one through GetTask. Positions
		/// that GetTask rejects (non-answers, hidden process, other customer) are added as null
		/// entries, whereas GetTasks leaves them out.
		/// </summary>
		public List<TaskData> GetTaskData(string connection, string id, double processNumber)
		{
			List<TaskData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentException("Id cannot be null or empty", "id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT d.posnr FROM vg_detail d, vorgang v WHERE d.vg_inx = v.inx AND v.vorgang = :vorgang ORDER BY d.posnr";
				dbConn.CreateCommand();
				dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
				DataTable dt = dbConn.FillTable(sql);
				if (dt != null && dt.Rows.Count > 0)
				{
					result = new List<TaskData>();
					foreach (DataRow dr in dt.Rows)
					{
						result.Add(this.GetTask(dbConn, id, null, processNumber.ParseLong(), dr["POSNR"].ParseLong()));
					}
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Request variant of the task list; ContactPersonIndex limits the tasks to processes of
		/// that contact.
		/// </summary>
		public GetTasksResponse GetTasks(GetTasksRequest request)
		{
			GetTasksResponse response = new GetTasksResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				response.Tasks = this.GetTasks(dbConn, request.CSINumber, request.ContactPersonIndex, request.ProcessNumber);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Request variant that reads one task by process and position number.
		/// </summary>
		public GetTaskResponse GetTask(GetTaskRequest request)
		{
			GetTaskResponse response = new GetTaskResponse();
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentException("Connection cannot be null or empty", "request.Connection");
			}
			if (string.IsNullOrWhiteSpace(request.CSINumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "request.CSINumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				response.Task = this.GetTask(dbConn, request.CSINumber, request.ContactPersonIndex, request.ProcessNumber, request.TaskNumber);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return response;
		}

		/// <summary>
		/// Works on a connection owned by the caller and does not close it. It reads all position
		/// numbers of the process in ascending order and keeps only the tasks that GetTask returns,
		/// so only customer-visible answers remain. It returns null when the process has no tasks.
		/// </summary>
		public List<TaskData> GetTasks(DBConnect dbConn, string csiNumber, long? contactPersonIndex, long processNumber)
		{
			List<TaskData> result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (string.IsNullOrWhiteSpace(csiNumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "csiNumber");
			}
			string sql = "SELECT d.posnr FROM vg_detail d, vorgang v WHERE d.vg_inx = v.inx AND v.vorgang = :vorgang ORDER BY d.posnr";
			dbConn.CreateCommand();
			dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
			DataTable dt = dbConn.FillTable(sql);
			if (dt.HasValues())
			{
				result = new List<TaskData>();
				foreach (DataRow dr in dt.Rows)
				{
					TaskData task = this.GetTask(dbConn, csiNumber, contactPersonIndex, processNumber.ParseLong(), dr["POSNR"].ParseLong());
					if (task != null)
					{
						result.Add(task);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Loads one task if it is an answer (beantwortung = 1) in a web-visible process of the
		/// caller's customer tree, optionally of the given contact, and then sets Latest from a
		/// second query.
		/// </summary>
		private TaskData GetTask(DBConnect dbConn, string csiNumber, long? contactPersonIndex, long processNumber, long taskNumber)
		{
			TaskData result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (string.IsNullOrWhiteSpace(csiNumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "csiNumber");
			}

			// sqlLatest finds the tasks of the process whose md equals the newest md among its
			// answered tasks, highest inx first. Latest receives that inx, so a caller can compare
			// it with each task's own index to tell which task changed most recently.
			string sqlLatest = "SELECT t.inx FROM vg_detail t JOIN (SELECT max(j.md) AS id FROM (SELECT * FROM vg_detail u WHERE u.beantwortung = 1 AND vg_inx= (SELECT h.inx FROM vorgang h WHERE h.vorgang = :vorgang)) j) m ON t.md = m.id WHERE t.vg_inx = (SELECT h.inx FROM vorgang h WHERE h.vorgang = :vorgang) order by t.inx desc";
			string sql = "SELECT d.posnr, d.datum, d.md, d.sb_inx, d.sb_name, d.inx, null as latest, d.erledigt, d.erledigt_am, d.prioritaet, d.text, d.erl_text, d.ende_zeit, d.kategorie FROM vg_detail d, vorgang v, kunden k WHERE d.vg_inx = v.inx AND v.nummer = k.nummer AND v.vorgang = :vorgang AND d.posnr = :posnr AND (k.csi = :csi OR k.csi in (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi))) AND v.show_net = :show_net AND v.typ = :typ AND d.beantwortung = :beantwortung";
			dbConn.CreateCommand();
			dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
			dbConn.AddParameter("posnr", GarletixDBType.Number, taskNumber);
			dbConn.AddParameter("csi", GarletixDBType.Varchar, csiNumber);
			dbConn.AddParameter("show_net", GarletixDBType.Long, 1);
			dbConn.AddParameter("typ", GarletixDBType.Long, 1);
			dbConn.AddParameter("beantwortung", GarletixDBType.Long, 1);
			if (contactPersonIndex.HasValue)
			{
				sql += " AND v.anspinx = :anspinx";
				dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex.Value);
			}
			result = dbConn.FillDTO<TaskData>(sql, "VG_DETAIL");
			// A new command with only :vorgang is bound, because sqlLatest uses no other
			// parameter.
			dbConn.CreateCommand();
			dbConn.AddParameter("vorgang", GarletixDBType.Number, processNumber);
			List<long> latestTasks = dbConn.FillListLong(sqlLatest);
			if (result != null && latestTasks != null && latestTasks.Any())
            {
				result.Latest = latestTasks.FirstOrDefault();
			}
			return result;
		}

		/// <summary>
		/// String-parameter task search. It returns the processes, not the tasks, that have at
		/// least one task matching the criteria.
		/// </summary>
		public List<ProcessData> SearchTask(string connection, string id, SearchTaskData data)
		{
			List<ProcessData> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				SystemSettings systemSettings = Core.GetSystemSettings(dbConn);
				result = this.GetProcesses(dbConn, systemSettings, id, null, data);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Task-level counterpart of the process search. The base visibility is the same, but
		/// dates, status and priority are tested against the vg_detail columns of any task, so one
		/// matching task is enough for its process to be returned; DISTINCT removes the duplicates
		/// the join creates. The final-customer filter here matches only endkundennummer. The
		/// search terms still test the process number, the subject and the profiling values.
		/// </summary>
		private List<ProcessData> GetProcesses(DBConnect dbConn, SystemSettings systemSettings, string csiNumber, long? contactPersonIndex, SearchTaskData data)
		{
			List<ProcessData> result = null;
			if (dbConn == null)
			{
				throw new ArgumentNullException("dbConn");
			}
			if (systemSettings == null)
			{
				throw new ArgumentNullException("systemSettings");
			}
			if (string.IsNullOrWhiteSpace(csiNumber))
			{
				throw new ArgumentException("CSI number cannot be null or empty", "csiNumber");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			string sql = "SELECT DISTINCT v.vorgang FROM vorgang v, vg_detail d, kunden k WHERE v.nummer = k.nummer AND (k.csi = :csi OR k.csi IN (SELECT d.csi FROM kunden d WHERE d.knr = (SELECT nummer FROM kunden WHERE csi = :csi))) AND v.inx = d.vg_inx";
			dbConn.CreateCommand();
			dbConn.AddParameter("csi", GarletixDBType.Varchar, csiNumber);
			StringBuilder sqlWhere = new StringBuilder();
			if (data.FinalCustomerNumber.HasValue)
			{
				sqlWhere.Append(" AND v.endkundennummer = :endkundennummer");
				dbConn.AddParameter("endkundennummer", GarletixDBType.Number, data.FinalCustomerNumber.Value);
			}
			if (data.FinishedDateFrom.HasValue)
			{
				sqlWhere.Append(" AND (d.erledigt_am >= :erledigt_am_von OR d.erledigt_am IS NULL)");
				dbConn.AddParameter("erledigt_am_von", GarletixDBType.Date, data.FinishedDateFrom.Value);
			}
			if (data.FinishedDateTo.HasValue)
			{
				sqlWhere.Append(" AND (d.erledigt_am < :erledigt_am_bis OR d.erledigt_am IS NULL)");
				// Task finish and due dates (erledigt_am, ende) follow the same rules as in the
				// process search: null passes, and one day is added to the upper bound.
				dbConn.AddParameter("erledigt_am_bis", GarletixDBType.Date, data.FinishedDateTo.Value.AddDays(1));
			}
			if (data.IsFinished.HasValue)
			{
				sqlWhere.Append(" AND d.erledigt = :erledigt");
				if (data.IsFinished.Value)
				{
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
				}
				else
				{
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 0);
				}
			}
			if (data.Priority.HasValue)
			{
				sqlWhere.Append(" AND d.prioritaet = :prioritaet");
				dbConn.AddParameter("prioritaet", GarletixDBType.Long, (int)data.Priority.Value);
			}
			if (!string.IsNullOrWhiteSpace(data.SearchTerm))
			{
				string[] terms = data.SearchTerm.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				int i = 0;
				foreach (var term in terms)
				{
					string parameter = "text" + i.ToString();
					sqlWhere.Append(" AND (v.vorgang LIKE :").Append(parameter);
					sqlWhere.Append(" OR UPPER(v.betrifft) LIKE UPPER(:").Append(parameter).Append(")");
					sqlWhere.Append(" OR v.inx IN (SELECT p.vg_inx FROM vg_profkrit p WHERE p.vg_inx = v.inx AND UPPER(p.wert) LIKE UPPER(:").Append(parameter).Append(")))");
					dbConn.AddParameter(parameter, GarletixDBType.Varchar, "%" + term + "%");
					i++;
				}
			}
			if (data.ToFinishDateFrom.HasValue)
			{
				sqlWhere.Append(" AND (d.ende >= :ende_von OR d.ende IS NULL)");
				dbConn.AddParameter("ende_von", GarletixDBType.Date, data.ToFinishDateFrom.Value);
			}
			if (data.ToFinishDateTo.HasValue)
			{
				sqlWhere.Append(" AND (d.ende < :ende_bis OR d.ende IS NULL)");
				dbConn.AddParameter("ende_bis", GarletixDBType.Date, data.ToFinishDateTo.Value.AddDays(1));
			}
			if (contactPersonIndex.HasValue)
			{
				sqlWhere.Append(" AND v.anspinx = :anspinx");
				dbConn.AddParameter("anspinx", GarletixDBType.Number, contactPersonIndex.Value);
			}
			DataTable dt = dbConn.FillTable(sql + sqlWhere.ToString());
			if (dt.HasValues())
			{
				result = new List<ProcessData>();
				foreach (DataRow dr in dt.Rows)
				{
					var process = this.GetProcess(dbConn, systemSettings, csiNumber, contactPersonIndex, dr["VORGANG"].ParseLong(), false);
					if (process != null)
					{
						result.Add(process);
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Marks one task finished if its process lies in the caller's customer tree. The untyped
		/// AddParameter overloads are used here, and true means a row was updated.
		/// </summary>
		public bool FinishTask(string connection, string id, double processNumber, double taskNumber)
		{
			bool result = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (double.IsNaN(processNumber))
			{
				throw new ArgumentNullException("processNumber");
			}
			if (double.IsNaN(taskNumber))
			{
				throw new ArgumentNullException("taskNumber");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "update vg_detail set erledigt = :erledigt, erledigt_am = :erledigt_am where vg_inx = (select inx from vorgang where vorgang = :vorgang and (select count(k.csi) from vorgang v, kunden k where v.nummer = k.nummer and v.vorgang = :vorgang and (k.csi = :csi or k.csi in (select d.csi from kunden d where d.knr = (select nummer from kunden where csi = :csi)))) > 0) and posnr = :posnr";
				dbConn.AddParameter("erledigt", 1);
				dbConn.AddParameter("erledigt_am", DateTime.Now);
				dbConn.AddParameter("vorgang", processNumber);
				dbConn.AddParameter("csi", id);
				dbConn.AddParameter("posnr", taskNumber);
				result = dbConn.ExecuteCommand(sql) > 0;
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Derives the customer's installed versions from finished processes with assignment 'UP',
		/// which SetUserDownload writes for each download. For each product, it takes the profiling
		/// value of the newest matching process.
		/// </summary>
		public CurrentVersionData GetCurrentVersionData(string connection, string id)
		{
			CurrentVersionData result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT p.wert, v.betrifft, v.datum FROM vorgang v, vg_profkrit p, kunden k WHERE v.inx = p.vg_inx AND v.nummer = k.nummer AND k.csi = :csi AND v.zuordnung = :zuordnung AND v.erledigt = :erledigt AND p.wert IS NOT NULL ORDER BY v.datum DESC, v.vorgang DESC";
				dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
				dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, "UP");
				dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
				DataTable dt = dbConn.FillTable(sql);
				if (dt != null)
				{
					// Even when no row matches, an object is returned, and its version fields stay
					// unset.
					CurrentVersionData currentVersionData = new CurrentVersionData();
					// Subjects look like 'TC UP <version>', as SetUserDownload writes them. 'WS %'
					// needs a space right after WS, so 'WS4 UP ...' rows do not count as WebShop.
					// The rows are sorted by date again, and the WERT of row 0, the newest,
					// becomes the version.
					DataRow[] drts = dt.Select("BETRIFFT like 'TC %'", "DATUM DESC");
					if (drts != null && drts.Length > 0)
					{
						currentVersionData.TaskCenter = drts[0]["WERT"].ToString();
					}
					DataRow[] drlc = dt.Select("BETRIFFT like 'LC %'", "DATUM DESC");
					if (drlc != null && drlc.Length > 0)
					{
						currentVersionData.LCClassic = drlc[0]["WERT"].ToString();
					}
					DataRow[] drws = dt.Select("BETRIFFT like 'WS %'", "DATUM DESC");
					if (drws != null && drws.Length > 0)
					{
						currentVersionData.WebShop = drws[0]["WERT"].ToString();
					}
					DataRow[] drws4 = dt.Select("BETRIFFT like 'WS4 %'", "DATUM DESC");
					if (drws4 != null && drws4.Length > 0)
					{
						currentVersionData.WebShop4 = drws4[0]["WERT"].ToString();
					}
					result = currentVersionData;
				}
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Collects release notes from the answer tasks of processes whose assignment is chosen by
		/// type. A type without a case binds an empty assignment.
		/// </summary>
		public List<ReleaseHistory> GetReleaseHistory(string connection, ReleaseHistoryType type)
		{
			List<ReleaseHistory> result = null;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				string sql = "SELECT v.betrifft, v.datum, v.zu_erledigen_bis, d.prioritaet, d.erl_text, d.text FROM vorgang v, vg_detail d WHERE v.inx = d.vg_inx AND v.zuordnung = :zuordnung AND d.beantwortung = :beantwortung ORDER BY v.datum DESC, d.prioritaet DESC";
				string zuordnung = string.Empty;
				switch (type)
				{
					case ReleaseHistoryType.TaskCenter:
						zuordnung = "TC-RELEASES";
						break;
					case ReleaseHistoryType.WebShop4:
						zuordnung = "WS-RELEASES";
						break;
				}
				dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, zuordnung);
				dbConn.AddParameter("beantwortung", GarletixDBType.Long, 1);
				DataTable dt = dbConn.FillTable(sql);
				if (dt != null)
				{
					// Groups the rows by process subject, which holds the version. The first row
					// of a subject creates the entry with the process date, and with the due date
					// as the publish date; later rows only add texts. Rows arrive newest process
					// first and then by descending priority.
					Dictionary<string, ReleaseHistory> collection = new Dictionary<string, ReleaseHistory>();
					foreach (DataRow dr in dt.Rows)
					{
						ReleaseHistoryText rht = new ReleaseHistoryText();
						// Enum.Parse accepts the stored number or a member name; an empty value or
						// an unknown name throws and aborts the whole call.
						rht.Priority = (ProcessPriority)Enum.Parse(typeof(ProcessPriority), dr["PRIORITAET"].ToString());
						rht.Text = dr["ERL_TEXT"].ToString();
						rht.AdditionalText = dr["TEXT"].ToString();
						if (!collection.ContainsKey(dr["BETRIFFT"].ToString()))
						{
							ReleaseHistory rh = new ReleaseHistory();
							rh.Version = dr["BETRIFFT"].ToString();
							DateTime date = DateTime.MinValue;
							// DateTime.TryParse leaves DateTime.MinValue on failure, so a missing
							// date appears as MinValue.
							DateTime.TryParse(dr["DATUM"].ToString(), out date);
							rh.Date = date;
							DateTime publishDate = DateTime.MinValue;
							DateTime.TryParse(dr["ZU_ERLEDIGEN_BIS"].ToString(), out publishDate);
							rh.PublishDate = publishDate;
							rh.Texts = new List<ReleaseHistoryText>();
							rh.Texts.Add(rht);
							collection.Add(dr["BETRIFFT"].ToString(), rh);
						}
						else
						{
							collection[dr["BETRIFFT"].ToString()].Texts.Add(rht);
						}
					}
					result = new List<ReleaseHistory>(collection.Values);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Records a download as an already finished process of the customer with this CSI that is
		/// not shown on the web (show_net 0). The version is also stored as a PROGVERSION profiling
		/// value when that criterion is configured for assignment 'UP'. The INSERT ... SELECT
		/// copies the customer number and search description from kunden, so an unknown CSI inserts
		/// nothing and the method returns false.
		/// </summary>
		public bool SetUserDownload(string connection, string id, DownloadType downloadType, string version)
		{
			bool result = false;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (string.IsNullOrWhiteSpace(id))
			{
				throw new ArgumentNullException("id");
			}
			if (string.IsNullOrWhiteSpace(version))
			{
				throw new ArgumentNullException("version");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				// Two counters are drawn: VORGANG for the row index and VORGANGNR for the visible
				// process number.
				double index = dbConn.NeuerIndex("VORGANG", true);
				double posNr = dbConn.NeuerIndex("VORGANGNR", true);
				if (!double.IsNaN(index) && !double.IsNaN(posNr))
				{
					DateTime now = DateTime.Now;
					string sql = "insert into vorgang (ad, au, betrifft, datum, erledigt, inx, md, mu, nummer, prioritaet, show_net, signalcode, suchbez, text, typ, vorgang, zuordnung, zu_erledigen_bis, zu_erl_bis_zeit) select :ad, :au, :betrifft, :datum, :erledigt, :inx, :md, :mu, nummer, :prioritaet, :show_net, :signalcode, suchbezeichnung, :text, :typ, :vorgang, :zuordnung, :zu_erledigen_bis, :zu_erl_bis_zeit from kunden where csi = :csi";
					dbConn.AddParameter("ad", GarletixDBType.Date, now);
					dbConn.AddParameter("au", GarletixDBType.Varchar, "SYSADM");
					dbConn.AddParameter("datum", GarletixDBType.Date, now);
					dbConn.AddParameter("erledigt", GarletixDBType.Long, 1);
					dbConn.AddParameter("inx", GarletixDBType.Number, index);
					dbConn.AddParameter("md", GarletixDBType.Date, now);
					dbConn.AddParameter("mu", GarletixDBType.Varchar, "SYSADM");
					dbConn.AddParameter("prioritaet", GarletixDBType.Long, 1);
					dbConn.AddParameter("show_net", GarletixDBType.Long, 0);
					dbConn.AddParameter("signalcode", GarletixDBType.Long, 99);
					dbConn.AddParameter("typ", GarletixDBType.Long, 1);
					dbConn.AddParameter("vorgang", GarletixDBType.Number, posNr);
					dbConn.AddParameter("zuordnung", GarletixDBType.Varchar, "UP");
					dbConn.AddParameter("zu_erledigen_bis", GarletixDBType.Date, now);
					dbConn.AddParameter("zu_erl_bis_zeit", GarletixDBType.Date, now);
					dbConn.AddParameter("csi", GarletixDBType.Varchar, id);
					// The subject prefixes set here are the ones GetCurrentVersionData filters on.
					// A download type without a case binds no betrifft or text parameter.
					switch (downloadType)
					{
						case DownloadType.TaskCenter:
							dbConn.AddParameter("betrifft", GarletixDBType.Varchar, "TC UP " + version);
							dbConn.AddParameter("text", GarletixDBType.Varchar, "GARLETIX-LC TaskCenter Update Version " + version + " per Download von www.lc-downloads.example.");
							break;
						case DownloadType.WebShop:
							dbConn.AddParameter("betrifft", GarletixDBType.Varchar, "WS UP " + version);
							dbConn.AddParameter("text", GarletixDBType.Varchar, "GARLETIX-LC WebShop Update Version " + version + " per Download von www.lc-downloads.example.");
							break;
						case DownloadType.WebShop4:
							dbConn.AddParameter("betrifft", GarletixDBType.Varchar, "WS4 UP " + version);
							dbConn.AddParameter("text", GarletixDBType.Varchar, "GARLETIX-LC WebShop 4 Update Version " + version + " per Download von www.lc-downloads.example.");
							break;
						case DownloadType.LCClassic:
							dbConn.AddParameter("betrifft", GarletixDBType.Varchar, "LC UP " + version);
							dbConn.AddParameter("text", GarletixDBType.Varchar, "GARLETIX-LC Update Version " + version + " per Download von www.lc-downloads.example.");
							break;
					}
					result = dbConn.ExecuteCommand(sql) > 0;
					string sql2 = "select kriterium from zu_kriterien where zuordnung = :zuordnung";
					dbConn.AddParameter("zuordnung", "UP");
					DataTable dt = dbConn.FillTable(sql2);
					if (dt != null)
					{
						// The profiling row is written only when PROGVERSION is among the criteria
						// configured for 'UP'; it links to the new process by its row index.
						DataRow[] drProfiling = dt.Select("KRITERIUM = 'PROGVERSION'");
						if (drProfiling != null && drProfiling.Length > 0)
						{
							double proIndex = dbConn.NeuerIndex("VG_PROFKRIT", true);
							if (!double.IsNaN(proIndex))
							{
								string sql3 = "insert into vg_profkrit (inx, kriterium, vg_inx, wert) values (:inx, :kriterium, :vg_inx, :wert)";
								dbConn.AddParameter("inx", proIndex);
								dbConn.AddParameter("kriterium", drProfiling[0]["KRITERIUM"].ToString());
								dbConn.AddParameter("vg_inx", index);
								dbConn.AddParameter("wert", version);
								dbConn.ExecuteCommand(sql3);
							}
						}
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Turns a client error report into a support process through NewProcess and stores the
		/// report details in its first task. The process uses fixed values for its subject prefix,
		/// assignment, signal code, creating user and task role. It returns the new process number.
		/// </summary>
		public double CreateErrorReport(string connection, ErrorReportData data)
		{
			double result = double.NaN;
			if (string.IsNullOrWhiteSpace(connection))
			{
				throw new ArgumentNullException("connection");
			}
			if (data == null)
			{
				throw new ArgumentNullException("data");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(connection);
				double customerNumber = data.CustomerNumber;
				string contact = "SAMPLE COMPANY - SAMPLETOWN";
				// The serial number is matched against kunden.bahnhof, and a match decides both
				// the customer and the contact.
				string sql = "select nummer, suchbezeichnung from kunden where bahnhof = :bahnhof";
				dbConn.AddParameter("bahnhof", GarletixDBType.Varchar, data.SerialNumber);
				DataTable dt = dbConn.FillTable(sql);
				if (dt != null && dt.Rows.Count > 0)
				{
					if (double.TryParse(dt.Rows[0]["NUMMER"].ToString(), out customerNumber))
					{
						contact = dt.Rows[0]["SUCHBEZEICHNUNG"].ToString();
						string sql2 = "select anspinx from kunden where nummer=:kundennummer";
						dbConn.CreateCommand();
						dbConn.AddParameter("kundennummer", GarletixDBType.Number, customerNumber);
						// This replaces the caller's contact index with the customer's default
						// contact (anspinx), which NewProcess then requires to exist.
						data.ContactPersonIndex = dbConn.ExecuteScalar(sql2).ParseDouble();
					}
				}
				else
				{
					// Fallback: the customer number passed in is kept and only used to read its
					// search description.
					string sql2 = "select nummer, suchbezeichnung from kunden where nummer = :nummer";
					dbConn.AddParameter("nummer", GarletixDBType.Number, customerNumber);
					DataTable dt2 = dbConn.FillTable(sql2);
					if (dt2 != null && dt2.Rows.Count > 0)
					{
						double.TryParse(dt2.Rows[0]["NUMMER"].ToString(), out customerNumber);
						contact = dt2.Rows[0]["SUCHBEZEICHNUNG"].ToString();
					}
				}
				NewProcessData newProcessData = new NewProcessData();
				newProcessData.ContactPersonIndex = data.ContactPersonIndex;
				newProcessData.CustomerNumber = customerNumber;
				newProcessData.FinalCustomerContactPersonIndex = double.NaN;
				newProcessData.Priority = ProcessPriority.Normal;
				newProcessData.Subject = "TASKCENTER ERROR REPORT " + data.Version;
				newProcessData.Text = data.StackTrace;
				newProcessData.Type = ProcessSupportType.ErrorReport;
				newProcessData.Assignment = "FEHLERBERICHT";
				newProcessData.SignalCode = 30;
				newProcessData.CreateUserNumber = 999;
				newProcessData.Task_Role = "SUPPORT";
				newProcessData.Task_Text = "Prüfen";
				newProcessData.Text_FinalCustomer = "Ansprechpartner Endkunde: ";
				newProcessData.IsGuestAccount = false;
				newProcessData.IdentifyGuestByEmail = false;
				newProcessData.IdentifyGuestByDocument = false;
				newProcessData.GuestEmailSQLWhere = "";

				// NewProcess opens and commits on its own connection; the task update below then
				// runs on this method's connection.
				var newProcessResult = this.NewProcess(connection, newProcessData);
				if (newProcessResult != null && !double.IsNaN(newProcessResult.ProcessNumber))
				{
					StringBuilder sb = new StringBuilder();
					sb.AppendLine(data.Comment);
					sb.AppendLine();
					sb.Append("Lizenznummer: ").AppendLine(data.SerialNumber);
					sb.Append("Lizenznehmer: ").AppendLine(data.SerialOwner);
					sb.Append("DB-Name: ").AppendLine(data.DBName);
					sb.Append("Benutzername: ").AppendLine(data.Username);
					sb.Append("Version: ").AppendLine(data.Version);
					if (data.SelectedThings != null)
					{
						sb.AppendLine();
						foreach (var st in data.SelectedThings.Keys)
						{
							sb.Append(st).Append(": ").AppendLine(data.SelectedThings[st]);
						}
					}
					// Position 1 is the task NewProcess created. Its text is replaced by the
					// comment, the license and user details and any SelectedThings pairs, one
					// 'key: value' per line, and the whole text is cut to 2000 characters.
					string sql2 = "update vg_detail set text = :text where vg_inx = (select inx from vorgang where vorgang = :vorgang) and posnr = :posnr";
					string text = sb.ToString();
					if (text.Length > 2000)
					{
						text = text.Substring(0, 2000);
					}
					dbConn.AddParameter("text", GarletixDBType.Varchar, text);
					dbConn.AddParameter("vorgang", GarletixDBType.Number, newProcessResult.ProcessNumber);
					dbConn.AddParameter("posnr", GarletixDBType.Number, 1);
					dbConn.ExecuteCommand(sql2);
				}
				result = newProcessResult.ProcessNumber;
			}
			catch
			{
				throw;
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}

		/// <summary>
		/// Copies schema information from the database library into the service's TableData and
		/// ColumnData objects. It covers one named table when TableName is given and all tables
		/// otherwise. Null table entries are skipped, and Columns stays null when the library
		/// returns no columns, which depends on IncludeColumnData.
		/// </summary>
		public GetTableDataResponse GetTableData(GetTableDataRequest request)
		{
			GetTableDataResponse result = new GetTableDataResponse();
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("connection");
			}
			DBConnect dbConn = null;
			try
			{
				dbConn = new DBConnect(request.Connection);
				List<TableData> tables = new List<TableData>();
				IEnumerable<WELROFEN.DBAccess.DTO.TableData> tablesResult = null;
				if (!string.IsNullOrEmpty(request.TableName))
                {
					tablesResult = new List<WELROFEN.DBAccess.DTO.TableData>() { dbConn.GetTableData(request.TableName, request.IncludeColumnData) };
				}
				else
                {
					tablesResult = dbConn.GetTableData(request.IncludeColumnData);
				}
				if (tablesResult != null)
				{
					foreach (WELROFEN.DBAccess.DTO.TableData table in tablesResult)
					{
						if (table != null)
						{
							TableData tableData = new TableData();
							tableData.Name = table.Name;
							tableData.Comment = table.Comment;
							if (table.Columns != null)
							{
								List<ColumnData> columns = new List<ColumnData>();
								foreach (WELROFEN.DBAccess.DTO.ColumnData column in table.Columns)
								{
									ColumnData columnData = new ColumnData();
									columnData.CollationName = column.CollationName;
									columnData.Comment = column.Comment;
									columnData.DataType = column.DataType;
									columnData.Length = column.Length;
									columnData.Name = column.Name;
									columnData.IsNullable = column.IsNullable;
									columnData.Owner = column.Owner;
									columnData.Precision = column.Precision;
									columnData.Scale = column.Scale;
									columnData.TableName = column.TableName;
									columns.Add(columnData);
								}
								// OrderBy returns a lazy sequence over the local list, sorted by
								// name when the caller enumerates it; the table list below is
								// sorted the same way.
								tableData.Columns = columns.OrderBy(x => x.Name);
							}
							tables.Add(tableData);
						}
					}
				}
				result.Tables = tables.OrderBy(x => x.Name);
			}
			finally
			{
				if (dbConn != null)
				{
					dbConn.CloseConnection();
				}
			}
			return result;
		}
	}
}
