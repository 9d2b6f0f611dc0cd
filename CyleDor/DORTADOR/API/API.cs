/*
 * Hosts the service endpoints, and every public operation hands its request DTO to
 * ExecuteConnected together with the matching function from APIFunctions. ExecuteConnected
 * validates the request and opens a DBConnect from the request's Connection string. It copies the
 * request into the function-layer DTO, attaches the connection, system settings, an English
 * language dictionary and two logging callbacks, runs the function, and copies its result back
 * into the web response type. Any exception in that sequence goes to PrepareResponse, which
 * returns a response carrying only an ErrorMessage and has WriteLog record the exception. The
 * connection is closed after every call, and a transaction still open at that point is rolled
 * back.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.IO;
using System.Reflection;
using LC.LCFunctions;
using System.Security.Cryptography;
using WELROFEN.SmartMethods;
using LC.Globals;
using WELROFEN.DBAccess;
using System.Collections;
using LC.LCFunctions.Web.DORTADOR.API;

namespace CyleDor.DORTADOR.API
{
    #region BaseService
    /// <summary>
    /// Holds no fields of its own, and every call builds its own connection and function request
    /// inside ExecuteConnected, so calls share no state through this object.
    /// </summary>
    public class API : TC.Mobile.BaseService, IAPI
    {
        #region Core

        /// <summary>
        /// Shape of the function-layer operations in APIFunctions. Both type parameters are bound
        /// to the base DTOs from LC.LCFunctions.Web.DORTADOR.API, not to the same-named classes in
        /// this namespace, so each operation receives the fully populated function request.
        /// </summary>
        private delegate TResponse ExecuteConnectedDelegate<TRequest, TResponse>(TRequest webRequest)
            where TRequest : LC.LCFunctions.Web.DORTADOR.API.RequestAuthentification
            where TResponse : LC.LCFunctions.Web.DORTADOR.API.ResponseInformation;

        /// <summary>
        /// TWebRequest and TWebResponse are this service's DTOs, and TFuncRequest and TFuncResponse
        /// are the function-layer pair the delegate expects. The new() constraint exists because
        /// PrepareResponse must create an empty TWebResponse when the call fails before any
        /// response was converted.
        /// </summary>
        private TWebResponse ExecuteConnected<TWebRequest, TWebResponse, TFuncRequest, TFuncResponse>(TWebRequest request, ExecuteConnectedDelegate<TFuncRequest, TFuncResponse> action)
            where TWebRequest : RequestAuthentification
            where TWebResponse : ResponseInformation, new()
            where TFuncRequest : LC.LCFunctions.Web.DORTADOR.API.RequestAuthentification
            where TFuncResponse : LC.LCFunctions.Web.DORTADOR.API.ResponseInformation
        {
            // Runs before the try block, so a null request or a blank Connection throws
            // ArgumentNullException to the caller instead of coming back as an ErrorMessage
            // response.
            CheckRequest(request);

            // Stays null until the final conversion succeeds. If anything earlier throws,
            // PrepareResponse sees null and creates a fresh response, so a failed call never
            // returns partial data from the function.
            TWebResponse webResponse = null;
            // Declared outside try so that catch and finally can reach it. It stays null when the
            // DBConnect constructor itself throws, and then PrepareResponse skips the rollback,
            // WriteLog skips the database details and finally skips the close.
            DBConnect dbConn = null;

            try
            {
                dbConn = new DBConnect(request.Connection);
                // The converted request holds only the copied DTO data. The next lines fill in the
                // connection and services the function layer relies on, so they must run before
                // the action is invoked.
                var tfuncRequest = DTOConverter.ConvertDTOGeneric<TFuncRequest>(request);

                tfuncRequest.DBConn = dbConn;
                tfuncRequest.SystemSettings = Core.GetSystemSettings(dbConn);
                // Always the English dictionary cached under the service name, whatever the client
                // sends.
                tfuncRequest.LanguageDictionary = LCServiceBase.Cache.GetLanguageDictionary("CyleDor.DORTADOR.API", "ENGLISCH");
                // Plain text from the function layer is appended to the daily log file. Exceptions
                // go through the same exception log as failed calls, tied to this call's
                // connection and original web request.
                tfuncRequest.Log = s => WriteLog(s);
                tfuncRequest.LogExc = exc => WriteLog(dbConn, exc, request);

                TFuncResponse response = action(tfuncRequest);
                // Last statement in the try block, so webResponse only becomes non-null when the
                // whole call has succeeded.
                webResponse = DTOConverter.ConvertDTOGeneric<TWebResponse>(response);
            }
            catch (Exception exc)
            {
                // Fills webResponse by reference and logs the exception. The exception is not
                // rethrown, so the caller always gets a response object.
                PrepareResponse<TWebResponse>(dbConn, exc, request, ref webResponse);
            }
            finally
            {
                if (dbConn != null)
                {
                    // A transaction the function opened but did not commit, or one still open
                    // after an error, is rolled back here before the connection closes, so
                    // uncommitted work is never kept.
                    if (dbConn.Transaction != null)
                    {
                        dbConn.Rollback();
                    }
                    dbConn.CloseConnection();
                }
            }

            return webResponse;
        }

        /// <summary>
        /// Throws ArgumentNullException naming the missing part, and a whitespace-only Connection
        /// counts as missing. Returns this so checks can be chained.
        /// </summary>
        private API CheckRequest(RequestAuthentification request)
        {
			if (request == null)
			{
				throw new ArgumentNullException("request");
			}
			else if (string.IsNullOrWhiteSpace(request.Connection))
			{
				throw new ArgumentNullException("request.Connection");
			}
			return this;
		}
		/// <summary>
		/// Rejects null, and also any IEnumerable that the IsNullOrEmpty extension reports as
		/// empty. Because string implements IEnumerable, a string value goes through that second
		/// test too. Returns this for chaining, e.g. CheckRequest("a", x).CheckRequest("b", y).
		/// </summary>
		private API CheckRequest(string name, object value)
		{
			if (value == null)
			{
				throw new ArgumentNullException(name);
			}
			else if (value is IEnumerable && ((IEnumerable)value).IsNullOrEmpty())
			{
				throw new ArgumentNullException(name);
			}
			return this;
		}

		/// <summary>
		/// Turns an exception into a client-facing message. Only GarletixException text reaches the
		/// client, translated when a dictionary is available. Every other exception gets a generic
		/// message so internal details stay in the log.
		/// </summary>
		private void PrepareResponse<TWebResponse>(DBConnect dbConn, Exception exc, RequestAuthentification request, ref TWebResponse response)
			where TWebResponse : ResponseInformation, new()
		{
			if (dbConn != null)
			{
				// Undoes the failed call's open transaction before the error text is built and the
				// exception is logged.
				if (dbConn.Transaction != null)
				{
					dbConn.Rollback();
				}
			}

			if (response == null)
			{
				// Null whenever the failure happened before the final conversion in
				// ExecuteConnected. The new object's Success keeps its default false, and only
				// ErrorMessage is set below.
				response = new TWebResponse();
			}

			string languageId = "ENGLISCH";
			if(exc is LC.LCFunctions.GarletixException)
			{
                var e = (LC.LCFunctions.GarletixException)exc;
                // The text to translate is the non-blank TranslateableMessage, or else
                // exc.Message. Without a cached dictionary the untranslated exc.Message is
                // returned in both cases.
                if (!string.IsNullOrWhiteSpace(e.TranslateableMessage))
                {
                    var languageDictonary = LCServiceBase.Cache.GetLanguageDictionary(this, languageId);
                    if (languageDictonary != null)
                    {
                        response.ErrorMessage = languageDictonary.ConvertTranslatedText(e.TranslateableMessage);
                    }
                    else
                    {
                        response.ErrorMessage = exc.Message;
                    }
                }
                else
                {
                    var languageDictonary = LCServiceBase.Cache.GetLanguageDictionary(this, languageId);
                    if (languageDictonary != null)
                    {
                        response.ErrorMessage = languageDictonary.ConvertTranslatedText(exc.Message);
                    }
                    else
                    {
                        response.ErrorMessage = exc.Message;
                    }
                }
            }
            else
            {
                // The three fixed texts in this branch tell string-function errors, database
                // command errors and all other exceptions apart, while the exception's own message
                // goes only to the log.
                if (exc is LC.Globals.StringFunctions.StringFunctionException)
				{
                    var e = exc as LC.Globals.StringFunctions.StringFunctionException;
                    var m = LC.Globals.Message.Create("Bei der Ausführung einer String-Funktion ist ein Fehler passiert: <MESSAGE>\r\n\r\n" +
                                                      "Quelltext: <SOURCE>\r\n\r\n" +
                                                      "Position: <POS>\r\n" +
                                                      "Zeichen: <CHAR>",
                                                      10629,
                                                      new Replacement("MESSAGE", e.Message),
                                                      new Replacement("SOURCE", e.FunctionSourceText),
                                                      new Replacement("POS", e.Position),
                                                      new Replacement("CHAR", e.CharAtPosition));

                    var languageDictonary = LCServiceBase.Cache.GetLanguageDictionary(this, languageId);

                    if (languageDictonary == null)
                    {
                        languageDictonary = new LanguageDictionary(languageId, new Dictionary<int, string>());
                    }

                    response.ErrorMessage = "An internal exception has occured while executing a user specific StringFunction!";                    
                }
				else if (exc is SqlCommandException)
				{
					response.ErrorMessage = "An internal exception has occured while accessing the database!";
				}
				else
				{
					response.ErrorMessage = "An internal exception has occured!";
				}
			}

            WriteLog(dbConn, exc, request);
		}
        #endregion
        #region ERROR LOG
        /// <summary>
        /// Writes one timestamped file per exception. GarletixExceptions without an inner exception
        /// are skipped unless the registry flag "ExtendedLog" is set, because those are expected
        /// errors already reported to the client.
        /// </summary>
        private void WriteLog(DBConnect dbConn, Exception exc, RequestAuthentification request)
        {
            bool extendedLogEnabled = false;

            if (!extendedLogEnabled)
            {
                // Registry.GetBool is called for every exception passed in, so changing the flag
                // affects the next logged exception.
                extendedLogEnabled = Registry.GetBool("ExtendedLog");
            }

            // Example: a GarletixException with no InnerException and ExtendedLog off fails all
            // three tests and writes nothing. The same exception wrapping another exception, or
            // any non-Garletix exception, is logged.
            if (extendedLogEnabled || !(exc is GarletixException) || exc.InnerException != null)
            {
                string message = exc.Message + Environment.NewLine;

                string requestDTO = string.Empty;

                // ExecuteConnected always passes a non-null request here, because CheckRequest has
                // already run.
                if (request != null)
                {
                    message += Environment.NewLine;

                    if (dbConn != null)
                    {
                        // Skipped when opening the connection failed, since dbConn is still null
                        // then.
                        message += "[DATABASE]: " + dbConn.Database + Environment.NewLine +
                                   "[APPLICATIONNAME]: " + dbConn.ApplicationName + Environment.NewLine +
                                   "[APPLICATIONHOST]: " + dbConn.ApplicationHost + Environment.NewLine +
                                   "[HOSTUSER]: " + dbConn.HostUser + Environment.NewLine;
                    }

                    // The token is masked only while the request is serialized and is restored in
                    // finally. The caller's request object is therefore unchanged afterwards, even
                    // when serialization throws.
                    var token = request.AuthentificationToken;
                    try
                    {
                        if (!string.IsNullOrEmpty(token))
                        {
                            request.AuthentificationToken = "***";
                        }
                        var reqDtoString = DTOConverter.ToXmlDebug(request, true, true, false);
                        requestDTO += "[REQUEST-DTO]: " + Environment.NewLine + reqDtoString + Environment.NewLine;
                    }
                    catch (Exception exc2)
                    {
                        if (exc2 != null)
                        {
                            requestDTO += "[REQUEST-DTO]: Could not be serialized: " + exc2.Message + Environment.NewLine;
                        }
                    }
                    finally
                    {
                        request.AuthentificationToken = token;
                    }
                }


                // The string LogEvent returns, built from the exception, the header text and the
                // serialized request, is exactly what goes into the file below.
                var msgBuilder = LCServiceBase.SystemLog.LogEvent(this, exc, message, requestDTO);
                var executablePath = Sys.GetCommonAppDataPath(Assembly.GetExecutingAssembly());
                var logFolder = Path.Combine(executablePath, "Logs");
                // The timestamp has 18 characters (yyyyMMdd-HHmmssfff), so each exception gets its
                // own file. If two exceptions fall in the same millisecond, File.WriteAllText
                // replaces the earlier file.
                var logFile = "WebServiceException_" + DateTime.Now.ToString("yyyyMMdd-HHmmssfff") + ".log";

                if (!Directory.Exists(logFolder))
                {
                    try
                    {
                        Directory.CreateDirectory(logFolder);
                    }
                    catch
                    {
                        // If the Logs folder cannot be created, files go straight into the common
                        // app data folder instead.
                        logFolder = executablePath;
                    }
                }
                // Write errors are swallowed because this runs inside PrepareResponse's error
                // path. A failing write therefore cannot throw past it and replace the error
                // response.
                try
                {
                    File.WriteAllText(Path.Combine(logFolder, logFile), msgBuilder);
                }
                catch { }
            }
        }

        /// <summary>
        /// Appends plain messages to one file per day, named Log_ plus yyyyMMdd. Unlike the
        /// exception log, it is not filtered by ExtendedLog.
        /// </summary>
        private void WriteLog(string logMessage)
        {
            var msgBuilder = LCServiceBase.SystemLog.LogEvent(this, logMessage);
            var executablePath = Sys.GetCommonAppDataPath(Assembly.GetExecutingAssembly());
            var logFolder = Path.Combine(executablePath, "Logs");
            var logFile = "Log_" + DateTime.Now.ToString("yyyyMMdd") + ".log";

            if (!Directory.Exists(logFolder))
            {
                try
                {
                    Directory.CreateDirectory(logFolder);
                }
                catch
                {
                    logFolder = executablePath;
                }
            }
            try
            {
                var logFilePath = Path.Combine(logFolder, logFile);

                // The true argument opens the file in append mode and creates it on the first
                // write of the day.
                using (var writer = new StreamWriter(logFilePath, true))
                {
                    writer.WriteLine(logMessage);
                    writer.Flush();
                    writer.Close();
                }                     
            }
            catch { }
        }
        #endregion

        #region IAPIImplemetation

        /// <summary>
        /// Each endpoint only picks the DTO pair and the function. The web types come from this
        /// namespace, and the function types are their same-named counterparts in
        /// LC.LCFunctions.Web.DORTADOR.API. A new endpoint needs both pairs and one such call.
        /// </summary>
        public IsUserAuthorizedResponse IsUserAuthorized(IsUserAuthorizedRequest request)
        {     
            return this.ExecuteConnected<IsUserAuthorizedRequest, IsUserAuthorizedResponse, LC.LCFunctions.Web.DORTADOR.API.IsUserAuthorizedRequest, LC.LCFunctions.Web.DORTADOR.API.IsUserAuthorizedResponse>
                (request, APIFunctions.IsUserAuthorized);                   
        }        

        public AddOrUpdateAppointmentResponse AddOrUpdateAppointment(AddOrUpdateAppointmentRequest request)
        {
            return this.ExecuteConnected<AddOrUpdateAppointmentRequest, AddOrUpdateAppointmentResponse, LC.LCFunctions.Web.DORTADOR.API.AddOrUpdateAppointmentRequest, LC.LCFunctions.Web.DORTADOR.API.AddOrUpdateAppointmentResponse>
                (request, APIFunctions.AddOrUpdateAppointment);
        }

        public ConfirmAppointmentReservationResponse ConfirmAppointmentReservation(ConfirmAppointmentReservationRequest request)
        {
            return this.ExecuteConnected<ConfirmAppointmentReservationRequest, ConfirmAppointmentReservationResponse, LC.LCFunctions.Web.DORTADOR.API.ConfirmAppointmentReservationRequest, LC.LCFunctions.Web.DORTADOR.API.ConfirmAppointmentReservationResponse>
                (request, APIFunctions.ConfirmAppointmentReservation);
        }

        /// <summary>
        /// The create, status and confirm reservation calls each open their own connection, so no
        /// reservation state is held in this class between them.
        /// </summary>
        public CreateAppointmentReservationResponse CreateAppointmentReservation(CreateAppointmentReservationRequest request)
        {
            return this.ExecuteConnected<CreateAppointmentReservationRequest, CreateAppointmentReservationResponse, LC.LCFunctions.Web.DORTADOR.API.CreateAppointmentReservationRequest, LC.LCFunctions.Web.DORTADOR.API.CreateAppointmentReservationResponse>
                (request, APIFunctions.CreateAppointmentReservation);
        }

        public FindMountingPartnersResponse FindMountingPartners(FindMountingPartnersRequest request)
        {
            return this.ExecuteConnected<FindMountingPartnersRequest, FindMountingPartnersResponse, LC.LCFunctions.Web.DORTADOR.API.FindMountingPartnersRequest, LC.LCFunctions.Web.DORTADOR.API.FindMountingPartnersResponse>
                (request, APIFunctions.FindMountingPartners);
        }

        public GetAppointmentReservationStatusResponse GetAppointmentReservationStatus(GetAppointmentReservationStatusRequest request)
        {
            return this.ExecuteConnected<GetAppointmentReservationStatusRequest, GetAppointmentReservationStatusResponse, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentReservationStatusRequest, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentReservationStatusResponse>
                (request, APIFunctions.GetAppointmentReservationStatus);
        }

        public GetAppointmentsByDateResponse GetAppointmentsByDate(GetAppointmentsByDateRequest request)
        {
            return this.ExecuteConnected<GetAppointmentsByDateRequest, GetAppointmentsByDateResponse, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentsByDateRequest, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentsByDateResponse>
                (request, APIFunctions.GetAppointmentsByDate);
        }

        public GetAppointmentDetailsResponse GetAppointmentDetails(GetAppointmentDetailsRequest request)
        {
            return this.ExecuteConnected<GetAppointmentDetailsRequest, GetAppointmentDetailsResponse, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentDetailsRequest, LC.LCFunctions.Web.DORTADOR.API.GetAppointmentDetailsResponse>
                (request, APIFunctions.GetAppointmentDetails);
        }
        public GetStorageDetailsByLicensePlateResponse GetStorageDetailsByLicensePlate(GetStorageDetailsByLicensePlateRequest request)
        {
            return this.ExecuteConnected<GetStorageDetailsByLicensePlateRequest, GetStorageDetailsByLicensePlateResponse, LC.LCFunctions.Web.DORTADOR.API.GetStorageDetailsByLicensePlateRequest, LC.LCFunctions.Web.DORTADOR.API.GetStorageDetailsByLicensePlateResponse>
                (request, APIFunctions.GetStorageDetailsByLicensePlate);
        }

        public GetAvailableAppointmentsByDateResponse GetAvailableAppointmentsByDate(GetAvailableAppointmentsByDateRequest request)
        {
            return this.ExecuteConnected<GetAvailableAppointmentsByDateRequest, GetAvailableAppointmentsByDateResponse, LC.LCFunctions.Web.DORTADOR.API.GetAvailableAppointmentsByDateRequest, LC.LCFunctions.Web.DORTADOR.API.GetAvailableAppointmentsByDateResponse>
                (request, APIFunctions.GetAvailableAppointmentsByDate);
        }

        public GetAvailableAppointmentsByPeriodResponse GetAvailableAppointmentsByPeriod(GetAvailableAppointmentsByPeriodRequest request)
        {
            return this.ExecuteConnected<GetAvailableAppointmentsByPeriodRequest, GetAvailableAppointmentsByPeriodResponse, LC.LCFunctions.Web.DORTADOR.API.GetAvailableAppointmentsByPeriodRequest, LC.LCFunctions.Web.DORTADOR.API.GetAvailableAppointmentsByPeriodResponse>
                (request, APIFunctions.GetAvailableAppointmentsByPeriod);
        }

        public GetAvailableDaysByMonthResponse GetAvailableDaysByMonth(GetAvailableDaysByMonthRequest request)
        {
            return this.ExecuteConnected<GetAvailableDaysByMonthRequest, GetAvailableDaysByMonthResponse, LC.LCFunctions.Web.DORTADOR.API.GetAvailableDaysByMonthRequest, LC.LCFunctions.Web.DORTADOR.API.GetAvailableDaysByMonthResponse>
                (request, APIFunctions.GetAvailableDaysByMonth);
        }

        public GetLocationsResponse GetLocations(GetLocationsRequest request)
        {
            return this.ExecuteConnected<GetLocationsRequest, GetLocationsResponse, LC.LCFunctions.Web.DORTADOR.API.GetLocationsRequest, LC.LCFunctions.Web.DORTADOR.API.GetLocationsResponse>
                (request, APIFunctions.GetLocations);
        }

        public GetMeetingPointsResponse GetMeetingPoints(GetMeetingPointsRequest request)
        {
            return this.ExecuteConnected<GetMeetingPointsRequest, GetMeetingPointsResponse, LC.LCFunctions.Web.DORTADOR.API.GetMeetingPointsRequest, LC.LCFunctions.Web.DORTADOR.API.GetMeetingPointsResponse>
                (request, APIFunctions.GetMeetingPoints);
        }

        public GetMountingPartnerInfoResponse GetMountingPartnerInfo(GetMountingPartnerInfoRequest request)
        {
            return this.ExecuteConnected<GetMountingPartnerInfoRequest, GetMountingPartnerInfoResponse, LC.LCFunctions.Web.DORTADOR.API.GetMountingPartnerInfoRequest, LC.LCFunctions.Web.DORTADOR.API.GetMountingPartnerInfoResponse>
                (request, APIFunctions.GetMountingPartnerInfo);
        }

        public SetMeetingPointLockStateResponse SetMeetingPointLockState(SetMeetingPointLockStateRequest request)
        {
            return this.ExecuteConnected<SetMeetingPointLockStateRequest, SetMeetingPointLockStateResponse, LC.LCFunctions.Web.DORTADOR.API.SetMeetingPointLockStateRequest, LC.LCFunctions.Web.DORTADOR.API.SetMeetingPointLockStateResponse>
                (request, APIFunctions.SetMeetingPointLockState);
        }

        public UpdateLocationScheduleResponse UpdateLocationSchedule(UpdateLocationScheduleRequest request)
        {
            return this.ExecuteConnected<UpdateLocationScheduleRequest, UpdateLocationScheduleResponse, LC.LCFunctions.Web.DORTADOR.API.UpdateLocationScheduleRequest, LC.LCFunctions.Web.DORTADOR.API.UpdateLocationScheduleResponse>
                (request, APIFunctions.UpdateLocationSchedule);
        }

        /// <summary>
        /// Takes the same path as the other endpoints, database connection included, even though
        /// the request carries only a phone number and a text.
        /// </summary>
        public SendSMSResponse SendSMS(SendSMSRequest request)
        {
            return this.ExecuteConnected<SendSMSRequest, SendSMSResponse, LC.LCFunctions.Web.DORTADOR.API.SendSMSRequest, LC.LCFunctions.Web.DORTADOR.API.SendSMSResponse>
                (request, APIFunctions.SendSMS);
        }

        #endregion
    }
    #endregion
}
