/*
 * Serves as a base for service classes whose public methods wrap a request delegate.
 * ExecuteMethod, ExecuteMethodWithoutConnection and ExecuteFunction each create the response, run
 * the delegate and send any exception through PrepareResponse. PrepareResponse rolls back an open
 * transaction, turns the exception into an error message, translated where a dictionary exists,
 * and decides whether to write it to the system log. ExecuteFunction also builds a
 * FunctionsContext that gives the function layer callbacks from this class, such as
 * CreatePollingInterface and CreatePrintServer. Polling state lives in a per-instance dictionary
 * keyed by an app base string and guarded by one lock, while the web service URL table is a static
 * field loaded from a config file on first use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using CyleDor.Common;
using CyleDor.TC.Mobile.Print;
using LC.Globals;
using LC.Globals.DTO;
using LC.Globals.Print;
using LC.Globals.StringFunctions;
using WELROFEN.DBAccess;
using LC.LCFunctions;
using LC.LCFunctions.Common;
using LC.LCFunctions.DTO;
using LC.PdfFunctions;
using WELROFEN.SharedObjects;
using WELROFEN.SmartMethods;
using LCServiceBase;
using TC.Mobile.ConnectionModels.Models;
using Message = TC.Mobile.ConnectionModels.Models.Message;
using ServiceRequest = TC.Mobile.ConnectionModels.Models.ServiceRequest;
using ServiceResponse = TC.Mobile.ConnectionModels.Models.ServiceResponse;
using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace CyleDor.TC.Mobile {
    public class BaseService {
        #region Fields

        /// <summary>
        /// Static, so every instance shares it. It stays null until the first
        /// GetWebServiceUrl(identifier) call loads it, and nothing here resets it afterwards.
        /// </summary>
        private static WebServiceUrlCollection _WebServiceUrls;
        /// <summary>
        /// Every read and write of _PollingDataCollection in RemoveAppBase, SetAsyncInfo and
        /// GetCancel is done under this lock.
        /// </summary>
        protected object _PollingDataCollectionLock = new object();
        /// <summary>
        /// Holds the latest PollingData per app base key. SetAsyncInfo writes it and GetCancel
        /// reads it; an entry lasts until the next CreatePollingInterface call with the same key
        /// removes it.
        /// </summary>
        protected Dictionary<string, PollingData> _PollingDataCollection = new Dictionary<string, PollingData>();

        #endregion

        #region Path Methods

        protected string GetWwwRootPath() {
            return Cache.GetWwwRootPath();
        }

        protected string GetCompanyPath() {
            return Cache.GetCompanyPath();
        }

        protected string GetReportsPath() {
            return Cache.GetReportsPath();
        }

        protected string GetLogsPath() {
            return Cache.GetLogsPath();
        }

        protected string GetRksvPath() {
            return Cache.GetRksvPath();
        }

        protected string GetFullTextSearchPath(string dbName) {
            return Cache.GetFullTextSearchPath(dbName);
        }

        /// <summary>
        /// Because the timestamp runs down to milliseconds, names sort by time, as in
        /// yyyyMMdd_140509123_GetOrder.log for key GetOrder at 14:05:09.123. Two calls with the
        /// same key in the same millisecond get the same name, and the later write replaces the
        /// file.
        /// </summary>
        protected string CreateLogFilename(string key) {
            string logFilename = DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + "_" + key + ".log";
            return Path.Combine(GetLogsPath(), logFilename);
        }

        /// <summary>
        /// Passes reload false, so Cache may return settings it has already loaded.
        /// </summary>
        protected SystemSettings GetSystemSettings(DBConnect dbConn) {
            return GetSystemSettings(dbConn, false);
        }

        protected SystemSettings GetSystemSettings(DBConnect dbConn, bool reload) {
            return Cache.GetErpSystemSettings(this, dbConn, reload);
        }

        #endregion

        #region Log Methods

        public void LogEvent(Exception exc) {
            SystemLog.LogEvent(this, exc);
        }

        protected void LogEvent(string text) {
            SystemLog.LogEvent(this, text);
        }

        protected void LogEvent(Exception exc, string text) {
            SystemLog.LogEvent(this, exc, text);
        }

        protected void LogEvent(Exception exc, string textBeforeException, string textAfterException) {
            SystemLog.LogEvent(this, exc, textBeforeException, textAfterException);
        }

        /// <summary>
        /// Builds an envelope from the method name, title, timestamps and request, and adds each
        /// content element in order. It then writes the envelope through the overload below; a null
        /// or empty params array leaves the envelope without content.
        /// </summary>
        protected void LogDump(string webMethodName, string title, DateTime startTimeStamp, DateTime endTimeStamp, object requestDto, params object[] contentElements) {
            var envelope = new DumpLogEnvelope(webMethodName, title, startTimeStamp, endTimeStamp, requestDto);
            if (contentElements != null && contentElements.Length > 0) {
                foreach (var contentElement in contentElements) {
                    envelope.AddContent(contentElement);
                }
            }
            LogDump(envelope);
        }

        /// <summary>
        /// Writes the envelope as debug XML into its own file. The argument checks throw to the
        /// caller, but any failure while naming, serializing or writing the file is caught and sent
        /// to the system log, so a failed dump does not interrupt the service call.
        /// </summary>
        protected void LogDump(DumpLogEnvelope envelope) {
            if (envelope == null) {
                throw new ArgumentNullException("envelope");
            }
            // WebMethodName becomes part of the log file name, so it must not be blank.
            if (string.IsNullOrWhiteSpace(envelope.WebMethodName)) {
                throw new ArgumentNullException("envelope.WebMethodName");
            }
            try {
                var logFilename = CreateLogFilename(envelope.WebMethodName);

                var log = DTOConverter.ToXmlDebug(envelope, true);
                File.WriteAllText(logFilename, log);
            } catch (Exception exc) {
                LogEvent(exc);
            }
        }

        #endregion

        #region Execute Methods

        /// <summary>
        /// Turns an exception from a service delegate into a ProcessingError response. The rollback
        /// comes first so no partial work stays open when the caller closes the connection. The
        /// Garletix and StringFunction branches read request.Language, so they need a non-null
        /// request.
        /// </summary>
        protected void PrepareResponse(DBConnect dbConn, Exception exc, ServiceRequest request, ServiceResponse response) {
            if (dbConn != null && dbConn.Transaction != null) {
                dbConn.Rollback();
            }

            // Set before any message is added, this replaces whatever status the delegate had
            // already put on the response.
            response.Status = ResponseStatus.ProcessingError;
            // Garletix exceptions carry a code, DllNr. A non-blank TranslateableMessage is
            // preferred as the text to translate; otherwise the plain Message is translated. With
            // no dictionary for the request language, the raw exception Message is used in both
            // cases.
            if (exc is GarletixException) {
                var pEx = (GarletixException)exc;
                if (!string.IsNullOrWhiteSpace(pEx.TranslateableMessage)) {
                    var translationSys = Cache.GetLanguageDictionary(this, request.Language);
                    if (translationSys != null) {
                        response.AddMessage(pEx.DllNr, translationSys.ConvertTranslatedText(pEx.TranslateableMessage), MessageLevel.Error);
                    } else {
                        response.AddMessage(pEx.DllNr, exc.Message, MessageLevel.Error);
                    }
                } else {
                    var translationSys = Cache.GetLanguageDictionary(this, request.Language);
                    if (translationSys != null) {
                        response.AddMessage(pEx.DllNr, translationSys.ConvertTranslatedText(exc.Message), MessageLevel.Error);
                    } else {
                        response.AddMessage(pEx.DllNr, exc.Message, MessageLevel.Error);
                    }
                }
            } else if (exc is StringFunctionException) {
                var fEx = exc as StringFunctionException;
                // Fills the fixed message with code 10629 from the exception's message, source
                // text, position and character. The translated form is used when a dictionary
                // exists, otherwise DefaultText.
                var txt = LC.Globals.Message.Create("Bei der Ausführung einer String-Funktion ist ein Fehler passiert: <MESSAGE>\r\n\r\nQuelltext: <SOURCE>\r\n\r\nPosition: <POS>\r\nZeichen: <CHAR>", 10629, new Replacement[] { new Replacement("MESSAGE", fEx.Message), new Replacement("SOURCE", fEx.FunctionSourceText), new Replacement("POS", fEx.Position), new Replacement("CHAR", fEx.CharAtPosition) });
                var translationSys = Cache.GetLanguageDictionary(this, request.Language);
                if (translationSys != null) {
                    response.AddMessage(txt.Code, translationSys.ConvertTranslatedText(txt.GetTranslatableMessage()), MessageLevel.Error);
                } else {
                    response.AddMessage(txt.Code, txt.DefaultText, MessageLevel.Error);
                }
            } else {
                // Any other exception becomes an error message without a code.
                response.AddMessage(exc.Message, MessageLevel.Error);
            }

            // Starts false, so the check on the next line passes whenever a live connection
            // exists. The setting is only read in that case, and any failure while reading it
            // leaves the flag false.
            var logExceptionDetails = false;
            if (!logExceptionDetails && dbConn != null && dbConn.Connection != null) {
                try {
                    var systemSettings = Core.GetSystemSettings(dbConn);
                    logExceptionDetails = systemSettings.Logging.ExtendedServiceLog;
                } catch {
                    // Hier ist nichts mehr zu retten
                }
            }
            // Exceptions that are not Garletix, or that wrap an inner exception, are always
            // logged. Plain Garletix exceptions are logged only when ExtendedServiceLog is on.
            if (logExceptionDetails || !(exc is GarletixException) || exc.InnerException != null) {
                // additionalInformation is logged before the exception and details after it. A
                // failed request serialization is recorded in place of the XML, so building the
                // log text does not throw here.
                var additionalInformation = exc.Message + Environment.NewLine;
                var details = "";
                if (request != null) {
                    additionalInformation += Environment.NewLine;
                    if (!string.IsNullOrWhiteSpace(request.Sender)) {
                        additionalInformation += "[REQUEST-SENDER]: " + request.Sender + Environment.NewLine;
                    }
                    // The connection data is added only inside the request branch, so with a null
                    // request only the exception message is logged.
                    if (dbConn != null) {
                        additionalInformation +=
                            "[DATABASE]: " + dbConn.Database + Environment.NewLine +
                            "[APPLICATIONNAME]: " + dbConn.ApplicationName + Environment.NewLine +
                            "[APPLICATIONHOST]: " + dbConn.ApplicationHost + Environment.NewLine +
                            "[HOSTUSER]: " + dbConn.HostUser + Environment.NewLine;
                    }
                    try {
                        var requestXml = DTOConverter.ToXmlDebug(request, true, true);
                        details += "[REQUEST-DTO]: " + Environment.NewLine + requestXml + Environment.NewLine;
                    } catch (Exception serEx) {
                        if (serEx != null) {
                            details += "[REQUEST-DTO]: Could not be serialized: " + serEx.Message + Environment.NewLine;
                        }
                    }
                }
                LogEvent(exc, additionalInformation, details);
            }
        }

        /// <summary>
        /// Work that needs a DBConnect fills the response it is given in place instead of returning
        /// a new one.
        /// </summary>
        protected delegate void DynamicMethodDelegate<TRequest, TResponse>(DBConnect dbConn, TRequest request, TResponse response)
            where TRequest : ServiceRequest, new()
            where TResponse : ServiceResponse, new();

        /// <summary>
        /// Opens a DBConnect from request.Connection, runs the delegate, and turns any exception
        /// into the response through PrepareResponse. The connection is closed in finally whether
        /// or not the delegate succeeded. If the DBConnect constructor throws, dbConn stays null,
        /// so PrepareResponse skips the rollback and the settings lookup.
        /// </summary>
        protected TResponse ExecuteMethod<TRequest, TResponse>(TRequest request, DynamicMethodDelegate<TRequest, TResponse> method)
            where TRequest : ServiceRequest, new()
            where TResponse : ServiceResponse, new() {
            var response = new TResponse();
            DBConnect dbConn = null;
            try {
                dbConn = new DBConnect(request.Connection);
                method(dbConn, request, response);
            } catch (Exception exc) {
                PrepareResponse(dbConn, exc, request, response);
            } finally {
                if (dbConn != null) {
                    dbConn.CloseConnection();
                }
            }
            return response;
        }

        protected delegate void DynamicMethodWithoutConnectionDelegate<TRequest, TResponse>(TRequest request, TResponse response)
            where TRequest : ServiceRequest, new()
            where TResponse : ServiceResponse, new();

        /// <summary>
        /// Follows the same pattern without a database. PrepareResponse gets null, so it neither
        /// rolls back nor reads ExtendedServiceLog, which means plain Garletix exceptions are not
        /// logged on this path.
        /// </summary>
        protected TResponse ExecuteMethodWithoutConnection<TRequest, TResponse>(TRequest request, DynamicMethodWithoutConnectionDelegate<TRequest, TResponse> method)
            where TRequest : ServiceRequest, new()
            where TResponse : ServiceResponse, new() {
            var response = new TResponse();
            try {
                method(request, response);
            } catch (Exception exc) {
                PrepareResponse(null, exc, request, response);
            }
            return response;
        }

        /// <summary>
        /// Unlike the two delegates above, function-layer work returns its response instead of
        /// filling one that is passed in.
        /// </summary>
        protected delegate TResponse ExecuteFunctionDelegate<TRequest, TResponse>(TRequest webRequest)
            where TRequest : FunctionRequest
            where TResponse : FunctionResponse;

        /// <summary>
        /// Shortcut with neither a request converter nor a response converter.
        /// </summary>
        protected TWebResponse ExecuteFunction<TWebRequest, TWebResponse, TFuncRequest, TFuncResponse>(TWebRequest request, ExecuteFunctionDelegate<TFuncRequest, TFuncResponse> method) where TWebRequest : ServiceRequest where TWebResponse : ServiceResponse, new() where TFuncRequest : FunctionRequest, new() where TFuncResponse : FunctionResponse {
            return ExecuteFunction<TWebRequest, TWebResponse, TFuncRequest, TFuncResponse>(request, null, method, null);
        }

        protected TWebResponse ExecuteFunction<TWebRequest, TWebResponse, TFuncRequest, TFuncResponse>(TWebRequest request, ExecuteFunctionDelegate<TFuncRequest, TFuncResponse> method, Action<TFuncResponse, TWebResponse> responseConverter) where TWebRequest : ServiceRequest where TWebResponse : ServiceResponse, new() where TFuncRequest : FunctionRequest, new() where TFuncResponse : FunctionResponse {
            return ExecuteFunction(request, null, method, responseConverter);
        }

        /// <summary>
        /// Connects a web DTO to the function layer. It builds a FunctionsContext, copies the web
        /// request into TFuncRequest by DTO conversion, and lets requestConverter set fields the
        /// conversion does not map. It then runs the function, converts the result back, appends
        /// its information entries as messages, and finally lets responseConverter adjust the web
        /// response.
        /// </summary>
        protected TWebResponse ExecuteFunction<TWebRequest, TWebResponse, TFuncRequest, TFuncResponse>(TWebRequest request, Action<TWebRequest, TFuncRequest> requestConverter, ExecuteFunctionDelegate<TFuncRequest, TFuncResponse> method, Action<TFuncResponse, TWebResponse> responseConverter) where TWebRequest : ServiceRequest where TWebResponse : ServiceResponse, new() where TFuncRequest : FunctionRequest, new() where TFuncResponse : FunctionResponse {
            // Runs before the try, so a null request or connection throws to the caller instead of
            // becoming an error response.
            CheckRequest(request);
            var response = new TWebResponse();
            FunctionsContext context = null;
            try {
                // Given to FunctionsContext as the Bartender folder below the company path.
                var bartenderPath = Path.Combine(GetCompanyPath(), "Bartender");
                // The context gets the connection info, the translations for the request language,
                // factories for polling interfaces and print servers, the PDF merge and attachment
                // helpers, and two callbacks that do nothing. Its DbConn is what PrepareResponse
                // rolls back and what finally closes.
                context = new FunctionsContext(request.Connection, GetLanguageDictionary(request), CreatePollingInterface, s => { }, e => { }, CreatePrintServer, PdfConverter.MergePdfFiles, PDFCreator.AddAttachment, bartenderPath);

                var funcRequest = DTOConverter.ConvertDTO<TFuncRequest>(request);
                funcRequest.Context = context;
                if (requestConverter != null) {
                    requestConverter(request, funcRequest);
                }

                var funcResponse = method(funcRequest);
                // Replaces the response created before the try. If anything throws before this
                // line, PrepareResponse writes into that original empty response instead.
                response = DTOConverter.ConvertDTO<TWebResponse>(funcResponse);
                // An information entry with an exception becomes an Error message using the
                // exception's Message; every other entry becomes an Info message with its Text.
                if (funcResponse.InformationList.HasValues()) {
                    foreach (var info in funcResponse.InformationList) {
                        if (info.Exception != null) {
                            response.AddMessage(info.Exception.Message, MessageLevel.Error);
                        } else {
                            response.AddMessage(info.Text, MessageLevel.Info);
                        }
                    }
                }

                if (responseConverter != null) {
                    responseConverter(funcResponse, response);
                }
            } catch (Exception exc) {
                // If the FunctionsContext constructor itself threw, there is no connection to pass
                // for rollback.
                if (context != null) {
                    PrepareResponse(context.DbConn, exc, request, response);
                } else {
                    PrepareResponse(null, exc, request, response);
                }
            } finally {
                // Closes only when the context reports a connection, so a function that never
                // connected causes no close call.
                if (context != null && context.IsConnected) {
                    context.DbConn.CloseConnection();
                }
            }
            return response;
        }

        #endregion

        #region CheckRequest Methods

        /// <summary>
        /// Returns this so checks can be chained, as in CheckRequest(request).CheckRequest("id",
        /// id).
        /// </summary>
        protected BaseService CheckRequest(ServiceRequest request) {
            if (request == null) {
                throw new ArgumentNullException("request");
            }
            if (request.Connection == null) {
                throw new ArgumentNullException("request.Connection");
            }
            return this;
        }

        /// <summary>
        /// Checks if an argument is not null.
        /// If the argument has the type double, a check is additionally performed if the value is NaN, if applicable.
        /// If the argument inherits from IEnumerable, a check is performed if it has values.
        /// </summary>
        public BaseService CheckRequest(string argumentName, object argument) {
            if (argument == null) {
                throw new ArgumentNullException(argumentName);
            }
            // Double Nan?
            if (argument is double && double.IsNaN((double)argument)) {
                throw new ArgumentNullException(argumentName);
            }
            // List-Datentyp ausgefüllt?
            if (argument is IEnumerable && ((IEnumerable)argument).IsNullOrEmpty()) {
                throw new ArgumentNullException(argumentName);
            }
            return this;
        }

        #endregion

        #region LanguageDictionary Methods

        /// <summary>
        /// A blank request language falls back to DEUTSCH before normalization; request itself must
        /// not be null.
        /// </summary>
        protected LanguageDictionary GetLanguageDictionary(ServiceRequest request) {
            var language = "DEUTSCH";
            if (!string.IsNullOrWhiteSpace(request.Language)) {
                language = request.Language;
            }
            return GetLanguageDictionary(language);
        }

        /// <summary>
        /// Maps short and long codes, ignoring case, onto three language names: "eng" gives
        /// ENGLISCH and "hu" gives UNGARISCH. "en" gives DEUTSCH because EN is not listed, and so
        /// does every other unlisted value. PrepareResponse and ConvertMessage pass
        /// request.Language to Cache unchanged instead.
        /// </summary>
        protected LanguageDictionary GetLanguageDictionary(string language) {
            if (string.IsNullOrWhiteSpace(language)) {
                language = "DEUTSCH";
            }
            switch (language.ToUpper()) {
                case "DE":
                case "DEUTSCH":
                    language = "DEUTSCH";
                    break;
                case "E":
                case "ENG":
                case "ENGLISCH":
                case "ENGLISH":
                    language = "ENGLISCH";
                    break;
                case "H":
                case "HU":
                    language = "UNGARISCH";
                    break;
                default:
                    language = "DEUTSCH";
                    break;
            }
            var translations = Cache.GetLanguageDictionary(this, language);
            // If Cache has no dictionary, an empty one for that language is returned, so callers
            // of this method never receive null.
            if (translations == null) {
                translations = new LanguageDictionary(language, new Dictionary<int, string>());
            }
            return translations;
        }

        #endregion

        #region Polling Methods

        /// <summary>
        /// Builds the key from database, method and session: "Db1", "Pick" and 42 give "Db1Pick42".
        /// </summary>
        protected PollingInterface CreatePollingInterface(string dbName, string methodName, double sessionId, int maxTotalCount) {
            var appBase = CreateAppBase(dbName, methodName, sessionId);
            return CreatePollingInterface(appBase, maxTotalCount);
        }

        protected PollingInterface CreatePollingInterface(string appBase, int maxTotalCount) {
            // Dropping any stored entry first keeps a cancel flag or progress from an earlier run
            // under the same key out of the new interface.
            RemoveAppBase(appBase);
            var pollingInterface = new PollingInterface(appBase, maxTotalCount, SetAsyncInfo, GetCancel);
            return pollingInterface;
        }

        protected PollingInterface CreatePollingInterface(string appBase) {
            if (string.IsNullOrWhiteSpace(appBase)) {
                throw new ArgumentNullException(nameof(appBase));
            }
            RemoveAppBase(appBase);
            var pollingInterface = new PollingInterface(appBase, SetAsyncInfo, GetCancel);
            return pollingInterface;
        }

        /// <summary>
        /// Joins the parts without a separator and skips blank names and a NaN session, so "Db1",
        /// "Pick" and NaN give "Db1Pick".
        /// </summary>
        protected string CreateAppBase(string dbName, string methodName, double sessionId) {
            var appBase = "";
            if (!string.IsNullOrWhiteSpace(dbName)) {
                appBase += dbName;
            }
            if (!string.IsNullOrWhiteSpace(methodName)) {
                appBase += methodName;
            }
            if (!double.IsNaN(sessionId)) {
                appBase += sessionId.ToString();
            }
            return appBase;
        }

        /// <summary>
        /// Runs under the shared lock before each new polling interface is created for this key.
        /// </summary>
        protected void RemoveAppBase(string appBase) {
            lock (_PollingDataCollectionLock) {
                if (_PollingDataCollection.ContainsKey(appBase)) {
                    _PollingDataCollection.Remove(appBase);
                }
            }
        }

        /// <summary>
        /// PollingInterface calls this with its progress. It inserts or overwrites the entry for
        /// appBase, so only the latest PollingData per key is kept.
        /// </summary>
        protected void SetAsyncInfo(string appBase, PollingData pollingData) {
            lock (_PollingDataCollectionLock) {
                if (_PollingDataCollection.ContainsKey(appBase)) {
                    _PollingDataCollection[appBase] = pollingData;
                } else {
                    _PollingDataCollection.Add(appBase, pollingData);
                }
            }
        }

        /// <summary>
        /// PollingInterface calls this to ask whether to stop. It returns false when no entry
        /// exists, for example before the first SetAsyncInfo for the key or after RemoveAppBase.
        /// </summary>
        protected bool GetCancel(string appBase) {
            var cancel = false;
            lock (_PollingDataCollectionLock) {
                if (_PollingDataCollection.ContainsKey(appBase)) {
                    cancel = _PollingDataCollection[appBase].Cancel;
                }
            }
            return cancel;
        }

        #endregion

        #region Print Methods

        /// <summary>
        /// Reads the print server URL from the static URL table, loading the config on first use,
        /// and throws when the entry is blank. dbConn must not be null, because its full connection
        /// info is passed to PrintServer.
        /// </summary>
        protected IPrintServer CreatePrintServer(DBConnect dbConn) {
            string url = null;
            url = GetWebServiceUrl(WebServiceUrlIdentifier.PrintServer);
            if (string.IsNullOrWhiteSpace(url)) {
                throw new Exception("The url for PrintService was not specified in WebServiceUrlSettings.config!");
            }
            return new PrintServer(dbConn.GenerateFullConnectionInfo(), url, LogEvent);
        }

        #endregion

        #region WebServiceUrl Methods

        /// <summary>
        /// Looks for WebServiceUrlSettings.config first in the company path and then in the web
        /// root, and uses the first one found. If neither exists it throws after _WebServiceUrls
        /// has already been set to an empty collection, so later calls do not try the load again.
        /// </summary>
        static private void GetWebServiceUrl()
        {
            _WebServiceUrls = new WebServiceUrlCollection();

            XmlDocument xmlDoc = new XmlDocument();

            var path = string.Empty;
            var paths = new List<string>()
            {
                Cache.GetCompanyPath(),
                Cache.GetWwwRootPath(),
            };
            foreach(var item in paths)
            {
                var filename = Path.Combine(item, "WebServiceUrlSettings.config");
                if (File.Exists(filename))
                {
                    path = filename;
                    break;
                }
            }

            if(string.IsNullOrWhiteSpace(path))
            {
                throw new Exception("WebServiceUrlSettings.config could not be found!");
            }

            bool groupFound = false;
            _WebServiceUrls = WebServiceUrlCollection.LoadFromXml(path, out groupFound);
        }

        /// <summary>
        /// Loads the table only while the field is null; after that the cached collection is used.
        /// Exceptions from the load reach the caller.
        /// </summary>
        static internal string GetWebServiceUrl(WebServiceUrlIdentifier webServiceUrlIdentifier)
        {
            string url = "";
            if (_WebServiceUrls == null)
            {
                GetWebServiceUrl();
            }
            if (_WebServiceUrls != null)
            {
                url = _WebServiceUrls[webServiceUrlIdentifier];
            }
            return url;
        }

        #endregion

        #region ConvertMessage Methods

        /// <summary>
        /// Converts an LC message into the web Message type, casting the level directly from
        /// MessageType. With a code, the dictionary translates by code from the default text,
        /// passing replacements when there are any. Without a code, a non-blank default text goes
        /// through ConvertTranslatedText. It returns null for a null message or one with neither
        /// code nor text; otherwise request must not be null.
        /// </summary>
        public Message ConvertMessage(LC.Globals.Message message, ServiceRequest request) {
            Message webMessage = null;
            if (message != null) {
                if (message.Code.HasValue) {
                    var translationSys = Cache.GetLanguageDictionary(this, request.Language);
                    if (translationSys != null) {
                        if (message.Replacements.HasValues()) {
                            webMessage = new Message(message.Code, translationSys.Translate(message.Code.Value, message.DefaultText, message.Replacements.ToArray()), (MessageLevel)message.MessageType);
                        } else {
                            webMessage = new Message(message.Code, translationSys.Translate(message.Code.Value, message.DefaultText), (MessageLevel)message.MessageType);
                        }
                    } else {
                        webMessage = new Message(message.Code, message.DefaultText, (MessageLevel)message.MessageType);
                    }
                } else if (!string.IsNullOrWhiteSpace(message.DefaultText)) {
                    var translationSys = Cache.GetLanguageDictionary(this, request.Language);
                    if (translationSys != null) {
                        webMessage = new Message(null, translationSys.ConvertTranslatedText(message.DefaultText), (MessageLevel)message.MessageType);
                    } else {
                        webMessage = new Message(null, message.DefaultText, (MessageLevel)message.MessageType);
                    }
                }
            }
            return webMessage;
        }

        #endregion
    }
}
