/*
 * Keeps process-wide, per-database buffers of ERP and DMS system settings, plus loaded language
 * dictionaries and lazily computed paths and web service URLs. Each buffer has its own lock
 * object, which is held only while the list is searched or changed; loading itself runs outside
 * the lock. A settings entry is reused until it is two minutes old or a reload is forced. On
 * reload the new settings object is placed into the existing entry, so the entry stays in the
 * list. The path helpers all derive from the web root, found two directory levels above the
 * application's base directory.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;

using WELROFEN.DBAccess;
using LC.Globals.DTO;
using LC.Globals;
using LC.LCFunctions;
using LC.LCFunctions.DTO;

using LC.LCFunctions.DocumentCenter.Config;
using LC.Globals.DMS;
using LC.LCFunctions.Dms.DTO;
using LC.LCFunctions.Dms;

using System.Reflection;
using WELROFEN.DBAccess.SqlQueries;
using System.Data;

using SystemSettings = LC.Globals.DTO.SystemSettings;

namespace LCServiceBase
{
    public static class Cache
    {
        #region private members
        private static object _ErpSystemSettingsCollectionLock = new object();
        private static BufferedSystemSettingsInfoCollection<SystemSettings> _ErpSystemSettingsCollection = new BufferedSystemSettingsInfoCollection<SystemSettings>();

        private static object _DmsSystemSettingsCollectionLock = new object();
        private static BufferedSystemSettingsInfoCollection<LC.Globals.DMS.SystemSettings> _DmsSystemSettingsCollection = new BufferedSystemSettingsInfoCollection<LC.Globals.DMS.SystemSettings>();

        private static object _LanguageCollectionLock = new object();
        private static LanguageDictionaryCollection _LanguageDictionaryCollection = new LanguageDictionaryCollection();

        /// <summary>
        /// Computed on first use and then kept for the life of the process; this field and the URL
        /// fields below are set without a lock.
        /// </summary>
        private static string _wwwRootPath = null;

        private static WebServiceUrlCollection _WebServiceUrls = null;
        private static string _WebServerHost = null;
        #endregion
        #region methods
        /// <summary>
        /// Lädt die SystemSettings.
        /// </summary>
        /// <param name="reload">true = SystemSettings forcieren neu zu laden, sonst false</param>
        /// <returns>die System-Settings</returns>
        public static SystemSettings GetErpSystemSettings(object sender, DBConnect dbConn, bool reload)
        {
            SystemSettings result = null;
            BufferedSystemSettingsInfo<SystemSettings> sysBufferInfo = FindBufferedErpSystemSettings(dbConn.Database);
            // Reloads when forced, when nothing is buffered for this database, or when the entry
            // is older than two minutes. For example, settings stored at 10:00:00 are reused for a
            // call at 10:01:59 and reloaded at 10:02:01.
            if (reload || sysBufferInfo == null || (sysBufferInfo != null && sysBufferInfo.Timestamp.AddMinutes(2) < DateTime.Now))
            {
                string warnings = string.Empty;
                result = LC.Globals.Globals.InitSystemSettings(LC.LCFunctions.SystemSettings.ReadSystemSettingsDataSet(dbConn, true).DataSet, out warnings);
                // The freshly loaded settings are completed with paths derived from the
                // application's base directory and with the host web service URL.
                result.ServerMapPath = AppDomain.CurrentDomain.BaseDirectory;
                result.WwwRootPath = GetWwwRootPath();
                result.CompanyPath = GetCompanyPath();
                result.WebServiceUrl = GetWebServiceUrl(WebServiceUrlIdentifier.Host);
                // Keeps only the part of the host URL before 'LC.WebMainService/'. The URL must
                // contain that text; otherwise IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                result.WebServiceUrl = result.WebServiceUrl.Substring(0, result.WebServiceUrl.IndexOf("LC.WebMainService/"));


                // An empty full-text path falls back to CompanyPath\VTS\<database>, the same value
                // GetFullTextSearchPath builds.
                if (String.IsNullOrWhiteSpace(result.FullTextSearch.Path))
                    result.FullTextSearch.Path = Path.Combine(result.CompanyPath, "VTS", dbConn.Database);

                // log warnings
                if (!string.IsNullOrWhiteSpace(warnings))
                {
                    warnings = "Some warnings für initialising SystemSettings for Database " + dbConn.Database + Environment.NewLine + warnings;
                    SystemLog.LogEvent(sender, warnings);
                }


                // von result wird der Pointer verwendet bzw. gleich auch dem SystemSettings-Info zugewiesen --> damit ist diese Referenz auch im SysBuffer enthalten     
                lock (_ErpSystemSettingsCollectionLock)
                {
                    // An existing entry is updated in place so FindBufferedErpSystemSettings keeps
                    // returning the same entry; only a database not yet found gets a new entry.
                    if (sysBufferInfo != null)
                        sysBufferInfo.Update(result);
                    else
                        _ErpSystemSettingsCollection.Add(new BufferedSystemSettingsInfo<SystemSettings>(dbConn.Database, result));
                }


            }
            else
            {
                // bei bereits geladenen SystemSettings: der interne Pointer (muss einfach gleich bleiben!!!) wird von diesem Webservicecall berüchsichtigt --> nur bei SQL-PW-Änderung wichtig (DB-Connect zu sys-Schema)
                result = sysBufferInfo.SystemSettings;
            }


            // "Login" wird immer aktualisiert, da die DBConnection je Request geöffnet und geschlossen wird!
            result.Login.Username = dbConn.DbUser;
            // The buffered instance is shared, so on each call these credentials are written into
            // the object that every caller for this database holds.
            result.Login.Password = dbConn.Password;

            // DmsSystemSettings für die Reader setzen (Für classic müssen die Settings über die Methode GetDmsSystemSettings geholt werden!!!)
            LC.Globals.Globals.SetDMSConnectionString(result);

            return result;
        }


        /// <summary>
        /// Returns the entry for the database, or null if there is none. The lock covers only the
        /// search, and callers use the returned entry without it.
        /// </summary>
        public static BufferedSystemSettingsInfo<SystemSettings> FindBufferedErpSystemSettings(string database)
        {
            BufferedSystemSettingsInfo<SystemSettings> result = null;
            lock (_ErpSystemSettingsCollectionLock)
            {
                result = _ErpSystemSettingsCollection.FindSystemSettings(database);
            }
            return result;
        }
        /// <summary>
        /// Removes the entry by reference, so the next settings request for that database finds
        /// nothing and loads afresh.
        /// </summary>
        public static void RemoveErpSystemSettingsFromBuffer(BufferedSystemSettingsInfo<SystemSettings> bufferedSystemSettings)
        {
            lock (_ErpSystemSettingsCollectionLock)
            {
                _ErpSystemSettingsCollection.Remove(bufferedSystemSettings);
            }
        }


        /// <summary>
        /// Lädt die System-Settings des DMS.
        /// </summary>
        public static LC.Globals.DMS.SystemSettings GetDmsSystemSettings(object sender, DBConnect dbConn, bool reload)
        {
            LC.Globals.DMS.SystemSettings result = null;

            // Uses the same buffering and two-minute rule as the ERP settings, with its own list
            // and lock. No login update or connection-string step follows for these settings.
            BufferedSystemSettingsInfo<LC.Globals.DMS.SystemSettings> sysBufferInfo = FindBufferedDmsSystemSettings(dbConn.Database);
            if (reload || sysBufferInfo == null || (sysBufferInfo != null && sysBufferInfo.Timestamp.AddMinutes(2) < DateTime.Now))
            {
                string warnings = string.Empty;

                result = LC.LCFunctions.DocumentCenter.Config.SystemSettings.GetSystemSettings(dbConn, ref warnings);
                result.ServerMapPath = AppDomain.CurrentDomain.BaseDirectory;
                result.WwwRootPath = GetWwwRootPath();
                result.CompanyPath = GetCompanyPath();

                // Maps the ERP database alias from the DMS settings to a real database name from
                // the company path's database list. When no alias matches, ErpDatabaseName keeps
                // the value it was loaded with.
                DatabaseInfo dbInfo = Common.GetDatabases(result.CompanyPath).Find(delegate(DatabaseInfo x) { return x.Alias == result.ErpDatabaseAliasName; });
                if (dbInfo != null)
                    result.ErpDatabaseName = dbInfo.Name;

                // log warnings
                if (!string.IsNullOrWhiteSpace(warnings))
                {
                    warnings = "Some warnings für initialising DMS-SystemSettings for Database " + dbConn.Database + Environment.NewLine + warnings;
                    SystemLog.LogEvent(sender, warnings);
                }


                // von result wird der Pointer verwendet bzw. gleich auch dem SystemSettings-Info zugewiesen --> damit ist diese Referenz auch im SysBuffer enthalten     
                lock (_DmsSystemSettingsCollectionLock)
                {
                    if (sysBufferInfo != null)
                        sysBufferInfo.Update(result);
                    else
                        _DmsSystemSettingsCollection.Add(new BufferedSystemSettingsInfo<LC.Globals.DMS.SystemSettings>(dbConn.Database, result));
                }

            }
            else
            {
                // bei bereits geladenen SystemSettings: der interne Pointer (muss einfach gleich bleiben!!!) wird von diesem Webservicecall berüchsichtigt --> nur bei SQL-PW-Änderung wichtig (DB-Connect zu sys-Schema)
                result = sysBufferInfo.SystemSettings;
            }

            return result;
        }


        public static BufferedSystemSettingsInfo<LC.Globals.DMS.SystemSettings> FindBufferedDmsSystemSettings(string database)
        {
            BufferedSystemSettingsInfo<LC.Globals.DMS.SystemSettings> result = null;
            lock (_DmsSystemSettingsCollectionLock)
            {
                result = _DmsSystemSettingsCollection.FindSystemSettings(database);
            }
            return result;
        }
        public static void RemoveDmsSystemSettingsFromBuffer(BufferedSystemSettingsInfo<LC.Globals.DMS.SystemSettings> bufferedSystemSettings)
        {
            lock (_DmsSystemSettingsCollectionLock)
            {
                _DmsSystemSettingsCollection.Remove(bufferedSystemSettings);
            }
        }


        /// <summary>
        /// Falls back to the untranslated text when no dictionary can be loaded for the language.
        /// </summary>
        public static string Translate(object sender, string language, int dllNumber, string text)
        {
            string result = text;
            LanguageDictionary languageDict = GetLanguageDictionary(sender, language);
            if (languageDict != null)
                result = languageDict.Translate(dllNumber, text);

            return result;
        }

        /// <summary>
        /// a language dictionary is loaded from file and stored in a static collection for further use
        /// </summary>
        /// <param name="language"></param>
        /// <returns></returns>
        public static LanguageDictionary GetLanguageDictionary(object sender, string language)
        {
            LanguageDictionary languageDict = null;

            // A null or empty language is treated as DEUTSCH, so both share one cached dictionary.
            if (String.IsNullOrEmpty(language))
                language = "DEUTSCH";

            lock (_LanguageCollectionLock)
            {
                languageDict = _LanguageDictionaryCollection.FindDictionary(language);
            }

            if (languageDict == null)
            {
                string errMsg = "";

                try
                {
                    // Reads the dictionary from the bin folder under the base directory. Any load
                    // exception is captured as a message and logged below, and null is returned
                    // without caching, so the next call tries again.
                    Dictionary<int, string> dictionary = LC.Globals.Languages.LoadLanguage(language, AppDomain.CurrentDomain.BaseDirectory + "\\bin");
                    languageDict = new LanguageDictionary(language, dictionary);
                }
                catch (Exception ex)
                {
                    errMsg = ex.Message;
                }

                if (errMsg != "")
                    SystemLog.LogEvent(
                        sender,
                        "Error at Garletix-LC WebService-Application at loading language " + language + ": " + errMsg);
                else if (languageDict != null)
                {
                    lock (_LanguageCollectionLock)
                    {
                        // Two requests may load the same language at once; this check keeps a
                        // single stored dictionary, though the later caller still returns its own
                        // instance.
                        if (!_LanguageDictionaryCollection.Exists(x => x.Language == language))
                            _LanguageDictionaryCollection.Add(languageDict);
                    }
                    // The first dictionary loaded successfully also becomes the global default
                    // when none is set yet.
                    if (LC.Globals.Languages.LanguageDictionary == null)
                        LC.Globals.Languages.LanguageDictionary = languageDict;
                }
            }
            return languageDict;
        }

        public static string GetWwwRootPath()
        {
            // Strips the trailing separator from the base directory and then drops its last two
            // segments, so C:\a\b\c\ becomes C:\a. A base directory with fewer than two remaining
            // separators makes LastIndexOf return -1 and Substring throw.
            if (_wwwRootPath == null)
            {
                // Den Wert nicht aus der Registry lesen, sondern einfach aus dem Programmpfad ableiten: z. B. D:/Inetpub/wwwroot/production
                string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar);
                path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
                path = path.Substring(0, path.LastIndexOf(Path.DirectorySeparatorChar));
                _wwwRootPath = path;
            }
            return _wwwRootPath;
        }

        public static string GetCompanyPath()
        {
            // All company-level folders (Reports, Logs, RKSV and VTS) sit under <web
            // root>\LC.NET\Company.
            return Path.Combine(GetWwwRootPath(), "LC.NET", "Company");
        }
        public static string GetReportsPath()
        {
            return Path.Combine(GetCompanyPath(), "Reports");
        }
        public static string GetLogsPath()
        {
            return Path.Combine(GetCompanyPath(), "Logs");
        }
        public static string GetRksvPath()
        {
            return Path.Combine(GetCompanyPath(), "RKSV");
        }
        public static string GetFullTextSearchPath(string dbName)
        {
            return Path.Combine(GetCompanyPath(), "VTS", dbName);
        }

        /// <summary>
        /// Loads the URL collection from WebServiceUrlSettings.config in the company path; the
        /// error flag returned by the load is not examined.
        /// </summary>
        private static void GetWebServiceUrl()
        {
            _WebServiceUrls = new WebServiceUrlCollection();

            string fullFilename = System.IO.Path.Combine(GetCompanyPath(), "WebServiceUrlSettings.config");
            bool hasErrors = false;
            _WebServiceUrls = WebServiceUrlCollection.LoadFromXml(fullFilename, out hasErrors);
        }

        /// <summary>
        /// Loads the URL file on first use. If loading yields null, an empty string is returned and
        /// the next call tries to load again.
        /// </summary>
        internal static string GetWebServiceUrl(WebServiceUrlIdentifier webServiceUrlIdentifier)
        {
            string result = "";
            if (_WebServiceUrls == null)
                GetWebServiceUrl();
            if (_WebServiceUrls != null)
                result = _WebServiceUrls[webServiceUrlIdentifier];
            return result;
        }
        internal static string GetWebServerHost()
        {
            if (_WebServerHost == null)
            {
                // Host and port are cached as one string; for example, a URL on host srv with port
                // 8080 gives srv:8080. Without an explicit port, Uri supplies the scheme's
                // default, such as 80 for http. An empty URL makes the Uri constructor throw.
                Uri uri = new Uri(GetWebServiceUrl(WebServiceUrlIdentifier.Host));
                _WebServerHost = uri.Host + ":" + uri.Port.ToString();
            }
            return _WebServerHost;
        }



        #endregion
    }
}
