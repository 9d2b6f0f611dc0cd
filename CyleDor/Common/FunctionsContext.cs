/*
 * Holds the services that function calls need for one connection: a connection string, injected
 * factories and logging delegates, with expensive objects created on first access and then cached.
 * DbConn is opened lazily and then reused by SystemSettings and PrintServer. The polling interface
 * is built from AppBase, which only CreatePollingInterface sets. ExecuteFunction builds a request,
 * attaches this context to it and runs the function, so functions reach all of these services
 * through their request.
 */
using WELROFEN.DBAccess;
using LC.Globals;
using WELROFEN.Globals.Data;
using LC.Globals.DTO;
using SystemSettings = LC.Globals.DTO.SystemSettings;
using LC.Globals.Print;
using LC.LCFunctions;
using LC.LCFunctions.Common;
using LC.PdfFunctions;
using LCServiceBase;
using System;
using System.Collections.Generic;

namespace CyleDor.Common
{
    public class FunctionsContext : IFunctionsContext
    {
        #region Private and protected 

        /// <summary>
        /// Holds the full connection info given to the constructor. It serves as the DBConnect
        /// login string and as the source of DbName while no connection exists.
        /// </summary>
        private string _AuthentificationToken;
        private DBConnect _DbConn;
        private SystemSettings _SystemSettings;
        private LanguageDictionary _LanguageDictionary;
        private string _AppBase;
        private PollingInterface _Polling;
        private CreatePollingInterfaceMethod _CreatePollingInterfaceMethod;
        private Action<string> _Log;
        private Action<Exception> _LogExc;
        private IPrintServer _PrintServer;
        private CreatePrintServerFunction _CreatePrintServerFunction;
        private MergePdfsFunction _MergePdfs;
        private PdfAddAttachmentsFunction _PdfAddAttachments;
        private string _BartenderPath;
        #endregion

        #region Public

        public string AuthentificationToken
        {
            get { return _AuthentificationToken; }
        }

        /// <summary>
        /// Before DbConn has been touched, the database name is parsed from the token, so asking
        /// for DbName never opens a connection.
        /// </summary>
        public string DbName
        {
            get
            {
                if (_DbConn != null)
                {
                    return _DbConn.Database;
                }
                else
                {
                    string server, database, user, password;
                    DBConnect.ExtractLoginDataFromConnection(AuthentificationToken, out server, out database, out user, out password);
                    return database;
                }
            }
        }

        /// <summary>
        /// Created on first access and reused for the life of the context; nothing in this class
        /// closes it. IsConnected only reports whether this creation has happened.
        /// </summary>
        public DBConnect DbConn
        {
            get
            {
                if (_DbConn == null)
                {
                    _DbConn = new DBConnect(AuthentificationToken);
                }
                return _DbConn;
            }
        }

        public bool IsConnected
        {
            get { return _DbConn != null; }
        }

        /// <summary>
        /// Loaded through the cache on first access, which opens the connection through DbConn if
        /// it is not open yet; this context is passed along with it.
        /// </summary>
        public SystemSettings SystemSettings
        {
            get
            {
                if (_SystemSettings == null)
                {
                    _SystemSettings = Cache.GetErpSystemSettings(this, DbConn, false);
                }
                return _SystemSettings;
            }
        }

        public LanguageDictionary LanguageDictionary
        {
            get { return _LanguageDictionary; }
        }

        public string AppBase
        {
            get
            {
                return _AppBase;
            }
        }

        /// <summary>
        /// Built lazily from AppBase, which is still null if CreatePollingInterface has not run.
        /// The object returned by CreatePollingInterface is not stored here, so the first access
        /// here calls the factory again.
        /// </summary>
        public PollingInterface Polling
        {
            get
            {
                if (_Polling == null)
                {
                    _Polling = _CreatePollingInterfaceMethod(AppBase);
                }

                return _Polling;
            }
        }

        public Action<string> Log
        {
            get { return _Log; }
        }

        public Action<Exception> LogExc
        {
            get { return _LogExc; }
        }

        /// <summary>
        /// Created once by the injected factory with the shared connection, so the first access
        /// also opens DbConn.
        /// </summary>
        public IPrintServer PrintServer
        {
            get
            {
                if (_PrintServer == null)
                {
                    _PrintServer = _CreatePrintServerFunction(DbConn);
                }

                return _PrintServer;
            }
        }

      

        /// <summary>
        /// Both PDF helpers only forward to the delegates given to the constructor, so what they do
        /// depends entirely on what the host supplied.
        /// </summary>
        public string MergePdfs(IEnumerable<string> pdfFileNames)
        {
            return _MergePdfs(pdfFileNames);
        }

        public byte[] PdfAddAttachments(byte[] mainPdf, IEnumerable<FileContent> attachments)
        {
            return _PdfAddAttachments(mainPdf, attachments);
        }

        public string BartenderPath { get { return _BartenderPath; } }

        #endregion

        #region Methods

        /// <summary>
        /// Only the connection info is checked: a blank value throws. The dictionary and the
        /// delegates may be null and fail only when the member using them is called. No connection
        /// is opened here.
        /// </summary>
        public FunctionsContext(string fullConnectionInfo, LanguageDictionary languageDictionary, CreatePollingInterfaceMethod createPollingInterfaceMethod, Action<string> logAction, Action<Exception> logExcAction,
            CreatePrintServerFunction createPrintServerFunction, MergePdfsFunction _MergePdfs, PdfAddAttachmentsFunction pdfAddAttachments,string bartenderPath)
        {
            if (string.IsNullOrWhiteSpace(fullConnectionInfo)) { throw new ArgumentNullException(nameof(fullConnectionInfo)); }

            _AuthentificationToken = fullConnectionInfo;
            _LanguageDictionary = languageDictionary;
            _CreatePollingInterfaceMethod = createPollingInterfaceMethod;
            _Log = logAction;
            _LogExc = logExcAction;
            _CreatePrintServerFunction = createPrintServerFunction;
            // The "this." prefix is needed because the parameter has the same name as the field.
            this._MergePdfs = _MergePdfs;
            _PdfAddAttachments = pdfAddAttachments;
            _BartenderPath = bartenderPath;
        }

        /// <summary>
        /// Meant to run once per context: the first call records appBase, and a later call throws
        /// because AppBase is already set. A first call with null leaves AppBase null, so it does
        /// not block another call.
        /// </summary>
        public PollingInterface CreatePollingInterface(string appBase)
        {
            if (_AppBase != null)
            {
                throw new Exception("Polling interface is already created!");
            }
            _AppBase = appBase;
            return _CreatePollingInterfaceMethod(appBase);
        }

        /// <summary>
        /// Context is assigned after the factory returns, overwriting any value the factory set, so
        /// the function always runs against this instance.
        /// </summary>
        public TResponse ExecuteFunction<TRequest, TResponse>(Func<TRequest> createRequestFunction, Func<TRequest, TResponse> function) where TRequest : FunctionRequest, new() where TResponse : FunctionResponse, new()
        {
            TRequest request = createRequestFunction();

            request.Context = this;

            return function(request);
        }

        #endregion
    }
}
