using System;
using System.Collections.Generic;

using System.ServiceModel;
using System.ServiceModel.Web;
using System.Data;

using WELROFEN.DBAccess;
using LC.Globals;
using LC.LCFunctions;
using LC.LCFunctions.ControlPanel;
using LC.LCFunctions.DTO;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;

using TC.Mobile.ConnectionModels.Models;
using TC.Mobile.ConnectionModels.Models.Account;
using DbConnectionInfo = WELROFEN.SharedObjects.Global.LogInOff.DbConnectionInfo;

namespace CyleDor.TC.Mobile
{
   /// <summary>
   /// Operations related to account management.
   /// </summary>
   [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single,
      ConcurrencyMode = ConcurrencyMode.Multiple)]
   public class Account : BaseService, IAccount
   {
      /// <summary>
      /// Gets a list of databases available to log into.
      /// </summary>
      /// <param name="request">Request object.</param>
      /// <returns>Response object.</returns>
      public GetDatabasesResponse GetDatabases(GetDatabasesRequest request)
      {
         GetDatabasesResponse response = new GetDatabasesResponse();

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         List<string> databases = GeneralFunctions.GetDatabases(AppDomain.CurrentDomain.BaseDirectory);
         if (databases != null)
         {
            response.Databases = databases;
            response.Status = ResponseStatus.Success;
         }

         return response;
      }

      /// <summary>
      /// Logs a user into LoadConstruct.
      /// </summary>
      /// <param name="request">Request object.</param>
      /// <returns>Response object.</returns>
      public LoginResponse Login(LoginRequest request)
      {
         // Create response object.
         LoginResponse response = new LoginResponse();

         // Validate request object had required values.
         #region Validate Request.

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         if (request.LoginInfo == null)
         {
            throw new System.ArgumentNullException("request.LoginInfo");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.ApplicationName))
         {
            throw new System.ArgumentNullException("request.LoginInfo.ApplicationName");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.ApplicationVersion))
         {
            throw new System.ArgumentNullException("request.LoginInfo.ApplicationVersion");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.DbName))
         {
            throw new System.ArgumentNullException("request.LoginInfo.DbName");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.MachineName))
         {
            throw new System.ArgumentNullException("request.LoginInfo.MachineName");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.Password))
         {
            throw new System.ArgumentNullException("request.LoginInfo.Password");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.Username))
         {
            throw new System.ArgumentNullException("request.LoginInfo.Username");
         }

         if (String.IsNullOrWhiteSpace(request.LoginInfo.WindowsUsername))
         {
            throw new System.ArgumentNullException("request.LoginInfo.WindowsUsername");
         }

         #endregion

         // Validate these are encrypted as requirement.  Decrypt them.
         DbLoginInfo info;
         DbConnectionInfo connectionInfo;

         #region Validation and Decryption.

         try
         {
            string dbName = Cryption.Decrypt(request.LoginInfo.DbName);
         }
         catch
         {
            // Not encrypted if fails, and we can't use without encryption.
            throw new System.Exception("Garletix Login error! The login data have to be encrypted!");
         }

         // Setup the request's use of login service.
         info = new DbLoginInfo
         {
            DbName = Cryption.Decrypt(request.LoginInfo.DbName),
            Username = Cryption.Decrypt(request.LoginInfo.Username),
            Password = Cryption.Decrypt(request.LoginInfo.Password),
            ApplicationName = Cryption.Decrypt(request.LoginInfo.ApplicationName),
            ApplicationVersion =
              Cryption.Decrypt(request.LoginInfo.ApplicationVersion),
            MachineName = Cryption.Decrypt(request.LoginInfo.MachineName),
            WindowsUsername = Cryption.Decrypt(request.LoginInfo.WindowsUsername),
            ForceUnlicensed = request.LoginInfo.ForceUnlicensed,
            DeleteUserSession = request.LoginInfo.DeleteUserSession
         };
         info.Username = info.Username.ToUpperInvariant();
         info.Password = info.Password;
         info.ApplicationName = info.ApplicationName.ToUpperInvariant();

         #endregion

         #region Login.

         // Attempt to login.
         connectionInfo = null;
         try
         {
            // Attempt to login.
            connectionInfo =
               GeneralFunctions.Login(info, null, AppDomain.CurrentDomain.BaseDirectory);
         }

         // Fatal exception, return a status of error and message
         catch (Exception ex)
         {
            response.AddMessage(ex.Message, MessageLevel.Error);
            response.Status = ResponseStatus.Fatal;
         }

         // Set response based on connection success/fail.
         if (connectionInfo != null)
         {
            response.Status = ResponseStatus.Success;

            if (!String.IsNullOrWhiteSpace(connectionInfo.FullConnectionInfo))
            {
               response.ConnectionString = connectionInfo.FullConnectionInfo;
               DBConnect dbConn = null;
               try
               {
                  dbConn = new DBConnect(connectionInfo.FullConnectionInfo);

                  // Get users language.
                  response.UserLanguage = DatabaseUser.GetUserLanguage(dbConn, dbConn.DbUser);
               }
               catch (Exception)
               {
                  // Language is optional; keep default.
               }
               finally
               {
                  if (dbConn != null)
                  {
                     dbConn.CloseConnection();
                  }
               }
            }
            else
            {
               response.AlreadyLoggedIn = true;
            }
         }
         #endregion

         return response;
      }

      /// <summary>
      /// Logs off a user from LoadConstruct.
      /// </summary>
      /// <param name="request">Request object.</param>
      /// <returns>Response object.</returns>
      public LogoffResponse Logoff(LogoffRequest request)
      {
         LogoffResponse response = new LogoffResponse();

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         if (request.Connection == null)
         {
            throw new System.ArgumentNullException("request.Connection");
         }

         DBConnect dbConn = null;
         try
         {
            dbConn = new DBConnect(request.Connection);

            // Check for Logoff of all user session requirement.
            if (request.ForAllUserSessions)
            {
               // Use current app session and user to kill off all sessions for user and application.
               string application = dbConn.ApplicationName;
               if (!String.IsNullOrWhiteSpace(request.ApplicationName))
               {
                  application = Cryption.Decrypt(request.ApplicationName);
               }

               string username = dbConn.DbUser;

               List<LC.LCFunctions.Global.Session> sessions = LC.LCFunctions.Global.Session.GetSessionsByAppAndUser(dbConn, application, username);

               if (sessions.HasValues())
               {
                  // Delete all sessions for select application and user.
                  foreach (LC.LCFunctions.Global.Session session in sessions)
                  {
                     LC.LCFunctions.Global.Session.DeleteCleanUp(dbConn, session.SessionId.Value);
                  }
               }
            }
            else
            {
               // Use session id in connection to kill off just 1 session.
               LC.LCFunctions.Global.Session session = LC.LCFunctions.Global.Session.Get(dbConn, dbConn.SessionId);
               if (session != null)
               {
                  // Delete user from application.
                  LC.LCFunctions.Global.Session.DeleteCleanUp(dbConn, dbConn.SessionId.ParseLong());
               }
            }

            response.IsLoggedOff = true;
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

         return response;
      }

      /// <summary>
      /// Gets user information.
      /// </summary>
      /// <param name="request">Request object.</param>
      /// <returns>Response object.</returns>
      public GetUserResponse GetUser(GetUserRequest request)
      {
         // Create response object.
         GetUserResponse response = new GetUserResponse();

         // Validate request object had required values.
         #region Validate Request.

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         if (String.IsNullOrWhiteSpace(request.Username))
         {
            throw new System.ArgumentNullException("request.Username");
         }

         #endregion

         DBConnect dbConn = null;
         try
         {
            dbConn = new DBConnect(request.Connection);

            string query = @"SELECT username, mnr, administrator, std_zuordnung FROM userrechte WHERE username = :username";

            // Add params to SQL.
            // NOTE: You must create a new SQL command after using a select COUNT, otherwise, MySql throws count can not be cast to data reading error. MySql only definition issue.
            dbConn.CreateCommand();
            dbConn.AddParameter("username", GarletixDBType.Varchar, request.Username);

            DataTable result = dbConn.FillTable(query);
            if (result != null && result.Rows.Count == 1)
            {
               DataRow row = result.Rows[0];
               response.IsAdministrator = row["ADMINISTRATOR"].ParseBoolN(true).GetValueOrDefault();
               response.Username = row["USERNAME"].ToString();
               response.DefaultCRMAssignment = row["STD_ZUORDNUNG"].ParseString();

               int? mnr = row["MNR"].ParseIntN();
               if (mnr.HasValue)
               {
                  response.Employee = this.GetEmployee(dbConn, mnr.Value);

                  // Add superior list if superior.
                  #region Get superior subordinate list.

                  // Query employees with query that finds number in supervisor fields.
                  string superiorQuery = @"SELECT mitarbeiternummer FROM personalstamm WHERE vorgesetzter_mnr = :vorgesetzter_mnr or vorgesetzter2_mnr = :vorgesetzter2_mnr";

                  // Add params to SQL.
                  // NOTE: You must create a new SQL command after using a select COUNT, otherwise, MySql throws count can not be cast to data reading error. MySql only definition issue.
                  dbConn.CreateCommand();
                  dbConn.AddParameter("vorgesetzter_mnr", GarletixDBType.Number, mnr.Value);
                  dbConn.AddParameter("vorgesetzter2_mnr", GarletixDBType.Number, mnr.Value);

                  DataTable subordinates = dbConn.FillTable(superiorQuery);
                  dbConn.ClearCommand();
                  if (subordinates != null && subordinates.Rows.Count > 0)
                  {
                     // Create subordinates.
                     response.SuperiorFrom = new List<long>();
                     foreach (DataRow subordinate in subordinates.Rows)
                     {
                        response.SuperiorFrom.Add(subordinate["MITARBEITERNUMMER"].ParseLong());
                     }
                  }

                  #endregion
               }
               
               response.Status = ResponseStatus.Success;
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

         return response;
      }




      #region Helper Methods

      /// <summary>
      /// Gets the employee information related to an employee number.
      /// </summary>
      /// <param name="dbConn">Open database connection.</param>
      /// <param name="employeeNumber">The employee number to use to query employee information with.</param>
      /// <returns>Employee information if found, null if not.</returns>
      private Employee GetEmployee(DBConnect dbConn, int employeeNumber)
      {
         // Create response.
         Employee employee = null;

         #region Get Employee.

         string query = @"SELECT oe, vn, zn FROM personalstamm WHERE mitarbeiternummer = :mitarbeiternummer";

         // Add params to SQL.
         // NOTE: You must create a new SQL command after using a select COUNT, otherwise, MySql throws count can not be cast to data reading error. MySql only definition issue.
         dbConn.CreateCommand();
         dbConn.AddParameter("mitarbeiternummer", GarletixDBType.Number, employeeNumber);

         DataTable result = dbConn.FillTable(query);
         if (result != null && result.Rows.Count == 1)
         {
            DataRow row = result.Rows[0];
            employee = new Employee();
            employee.FirstName = row["VN"].ToString();
            employee.LastName = row["ZN"].ToString();
            employee.OUNumber = row["OE"].ParseIntN();
            employee.Number = employeeNumber;
         }

         #endregion

         return employee;
      }

      public CheckSessionValidResponse CheckSessionValid(CheckSessionValidRequest request)
      {
         CheckSessionValidResponse response = new CheckSessionValidResponse();

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         DBConnect dbConn = null;
         try
         {
            dbConn = new DBConnect(request.Connection);

            // Get session properties.
            string query = @"SELECT 1 FROM sessions WHERE sessionid = :sessionid";

            // Add params to SQL.
            // NOTE: You must create a new SQL command after using a select COUNT, otherwise, MySql throws count can not be cast to data reading error. MySql only definition issue.
            dbConn.CreateCommand();
            dbConn.AddParameter("sessionid", GarletixDBType.Number, dbConn.SessionId);

            response.IsValid = dbConn.ExecuteScalar(query).ParseBool(true);
            if (response.IsValid)
            {
               // Update last action time with server current time.
               string updateLastActionTime =
               @"UPDATE sessions SET last_action = :last_action WHERE sessionid = :sessionid";

               // Add params to SQL.
               // NOTE: You must create a new SQL command after using a select COUNT, otherwise, MySql throws count can not be cast to data reading error. MySql only definition issue.
               dbConn.CreateCommand();
               dbConn.AddParameter("last_action", GarletixDBType.Date, DateTime.Now);
               dbConn.AddParameter("sessionid", GarletixDBType.Number, dbConn.SessionId);

               dbConn.ExecuteCommand(updateLastActionTime);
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

         return response;
      }

      [Obsolete]
      public ClearSessionResponse ClearSession(ClearSessionRequest request)
      {
         ClearSessionResponse response = new ClearSessionResponse();

         if (request == null)
         {
            throw new System.ArgumentNullException("request");
         }

         DBConnect dbConn = null;
         try
         {
            dbConn = new DBConnect(request.Connection);

            // Clear all records of current session.
            response.IsCleared =
               LC.LCFunctions.Global.Session.DeleteCleanUp(dbConn, dbConn.SessionId.ParseLong());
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

         return response;
      }

      public UserMFADataResponse UserMFAData(UserMFADataRequest request)
      {
         UserMFADataResponse response = new UserMFADataResponse();

         DBConnect dbConn = null;
         try
         {
            dbConn = new DBConnect(request.Connection);

            // Get session properties.
            DataSet ds = GeneralFunctions.GetUserAuthorisations(dbConn);

            if (ds.Tables.Count > 0 && ds.Tables.Contains("USERRECHTE2") && ds.Tables["USERRECHTE2"].Rows.Count > 0)
            {
               DataRow dr = ds.Tables["USERRECHTE2"].Rows[0];

               response.NeedsMFA = dr["MFA_NEEDED"].ParseBoolN(true).GetValueOrDefault();
               response.Secret = dr["MFA_SECRET"].ParseString();
               response.IPBlacklist = (dr["MFA_IP_BLACKLIST"].ParseString() ?? "").Split(',');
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

         return response;
      }

      #endregion
   }
}
