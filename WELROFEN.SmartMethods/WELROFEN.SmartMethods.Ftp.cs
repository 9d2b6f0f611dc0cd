/*
 * Wraps FtpWebRequest to list, download, delete, rename and upload files on an FTP server. All
 * settings live in the instance's properties. Each operation reads them when it builds its own
 * request, so set them before calling. Every method creates a new request, applies passive mode,
 * proxy, credentials and TLS, sets the FTP command, and reads or writes the data stream. When TLS
 * 1.2 is requested, ServicePointManager.SecurityProtocol is changed for the whole process, not
 * only for this request, so other connections in the application see the change too.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace WELROFEN.SmartMethods
{
    public class Ftp
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating the username credential used when connecting to the destination FTP server
        /// </summary>
        public string UserName
        {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>
        /// Null until assigned; it is only read when IsAnonymousUser is false.
        /// </summary>
        private string _userName;

        /// <summary>
        /// Gets or sets a value indicating the password credential used when connecting to the destination FTP server
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        private string _password;

        /// <summary>
        /// Gets or sets a value indicating the proxy URI for connecting to the FTP server
        /// </summary>
        public string Proxy
        {
            get { return _proxy; }
            set { _proxy = value; }
        }
        private string _proxy;

        /// <summary>
        /// Gets or sets a value indicating whether the connection is anonymous (defaults to false)
        /// </summary>
        public bool IsAnonymousUser
        {
            get { return _isAnonymousUser; }
            set { _isAnonymousUser = value; }
        }
        /// <summary>
        /// When true, no credentials are attached, so FtpWebRequest connects without a user name or
        /// password of its own.
        /// </summary>
        private bool _isAnonymousUser;


        /// <summary>
        /// When true, ListDirectory, Download, DownloadZip and Upload set the process-wide security
        /// protocol to TLS 1.2 and enable SSL. Delete and Rename only enable SSL and keep whatever
        /// protocol is already set for the process.
        /// </summary>
        public bool Tls12
        {

            get { return _tls12; }
            set { _tls12 = value; }
        }

        private bool _tls12;

        /// <summary>
        /// To use Passive mode for uploading and downloading.
        /// </summary>
        public bool UsePassive
        {
            get { return _usePassive; }
            set { _usePassive = value; }
        }

        /// <summary>
        /// Can only switch passive mode on. Every method first sets UsePassive to false or to its
        /// argument, and this flag then overrides that to true.
        /// </summary>
        private bool _usePassive;
        public bool TlsUnsecure
        {
            get { return _tlsUnsecure; }
            set { _tlsUnsecure = value; }
        }

        /// <summary>
        /// Read only by Upload, and only when Tls12 is false. It then allows SSL 3.0 through TLS
        /// 1.2 for the whole process.
        /// </summary>
        private bool _tlsUnsecure;
        #endregion

        #region Constructors

        /// <summary>
        /// Helper Class for Uploading files to and from an FTP server
        /// </summary>
        public Ftp()
        {
        }

        #endregion

        #region Methods

        /// <summary>
        /// Provides directory listing of an FTP server
        /// </summary>
        /// <param name="downloadUri">URI of the FTP download containing host and path/resource details</param>
        /// <returns>Directory listing</returns>
        public string ListDirectory(Uri downloadUri, out string ex)
        {
            // The out parameter must be assigned on every path, so it starts empty. An empty
            // string afterwards means no exception was caught.
            ex = "";
            try
            {
                // Only the ftp scheme is accepted. Thrown here, the exception is caught below and
                // turned into the ex message with an empty result.
                if (downloadUri.Scheme != Uri.UriSchemeFtp)
                {
                    throw new ArgumentException("URI is not an FTP site");
                }

                var ftpRequest = (FtpWebRequest)WebRequest.Create(downloadUri);
                // Active mode is the default. The UsePassive property can switch it to passive
                // further down.
                ftpRequest.UsePassive = false;

                if (_proxy != "")
                    ftpRequest.Proxy = new WebProxy(_proxy);

                if (!_isAnonymousUser)
                {
                    ftpRequest.Credentials = new NetworkCredential(_userName, _password);
                }

                // This changes ServicePointManager for the whole process before the request
                // connects, so it also affects later requests made by any code.
                if (_tls12)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    ftpRequest.EnableSsl = true;
                }

                if (_usePassive)
                {
                    ftpRequest.UsePassive = true;
                }

                // NLST asks for names only. The result is the raw server text, typically one name
                // per line, not parsed into a list.
                ftpRequest.Method = "NLST";
                var ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                Stream responseStream = null;
                StreamReader responseStreamReader = null;
                try
                {
                    responseStream = ftpResponse.GetResponseStream();
                    responseStreamReader = new StreamReader(responseStream, Encoding.UTF8);
                    // The finally block still runs after this return, closing the stream and the
                    // reader.
                    return responseStreamReader.ReadToEnd();
                }
                catch (Exception e)
                {
                    ex = e.Message;
                }
                finally
                {
                    responseStream.Close();
                    responseStreamReader.Close();
                }
            }
            catch (Exception ee)
            {
                // Any failure while building the request or connecting ends up here. The caller
                // gets the message in ex and an empty string as the result.
                ex = ee.Message;
            }
            return "";
        }

        /// <summary>
        /// Downloads a file from the FTP server and saves to a provided destination file
        /// </summary>
        /// <param name="destinationFile">Destination file to which the FTP download is saved</param>
        /// <param name="downloadUri">URI of the FTP download containing host and path/resource details</param>
        public bool Download(string destinationFile, Uri downloadUri)
        {
            // Only ever returned as true. On failure it is set to false, but the exception is
            // rethrown, so callers see either true or an exception.
            bool result = true;

            try
            {
                if (downloadUri.Scheme != Uri.UriSchemeFtp)
                {
                    // Thrown inside the try, so the catch below rethrows it unchanged to the
                    // caller.
                    throw new ArgumentException("URI is not an Ftp site");
                }

                var ftpRequest = (FtpWebRequest)WebRequest.Create(downloadUri);
                ftpRequest.UsePassive = false;

                if (_tls12)
                {
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    ftpRequest.EnableSsl = true;
                }

                if (_usePassive)
                {
                    ftpRequest.UsePassive = true;
                }

                if (!String.IsNullOrEmpty(_proxy))
                    ftpRequest.Proxy = new WebProxy(_proxy);

                if (!_isAnonymousUser)
                {
                    ftpRequest.Credentials = new NetworkCredential(_userName, _password);
                }

                ftpRequest.Method = "RETR";
                // GetResponse sends RETR and opens the data connection. Failures such as a missing
                // file surface here as a WebException.
                var ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                Stream responseStream = null;
                StreamWriter destinationStreamWriter = null;

                try
                {
                    responseStream = ftpResponse.GetResponseStream();
                    // The second argument false means an existing file at this path is
                    // overwritten, not appended to.
                    destinationStreamWriter = new StreamWriter(destinationFile, false);
                    // Bytes are copied straight into the writer's underlying FileStream. No text
                    // encoding is applied, so the local file gets the server bytes as sent.
                    responseStream.CopyTo(destinationStreamWriter.BaseStream);
                }
                finally
                {
                    // Either stream can still be null if GetResponseStream or the file open
                    // failed, so each one is checked before closing.
                    if (responseStream != null)
                    {
                        responseStream.Close();
                    }

                    if (destinationStreamWriter != null)
                    {
                        destinationStreamWriter.Close();
                    }
                }
            }
            catch
            {
                result = false;
                // Rethrowing keeps the original exception and stack. The false assignment before
                // it never reaches a caller.
                throw;
            }

            return result;
        }

        /// <summary>
        /// Does the same job as Download, with binary transfer mode set explicitly and a manual
        /// copy loop in place of CopyTo. The local file is created or overwritten.
        /// </summary>
        public bool DownloadZip(string destinationFile, Uri downloadUri)
        {
            bool result = true;
            try
            {
                if (downloadUri.Scheme != Uri.UriSchemeFtp)
                {
                    throw new ArgumentException("URI is not an Ftp site");
                }
                FtpWebRequest ftpRequest = null;
                Stream ftpStream = null;
                FileStream localFileStream = null;

                try
                {
                    ftpRequest = (FtpWebRequest)WebRequest.Create(downloadUri);
                    ftpRequest.UsePassive = false;

                    if (_tls12)
                    {
                        ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                        ftpRequest.EnableSsl = true;
                    }

                    if (_usePassive)
                    {
                        ftpRequest.UsePassive = true;
                    }

                    if (!String.IsNullOrEmpty(_proxy))
                        ftpRequest.Proxy = new WebProxy(_proxy);

                    if (!_isAnonymousUser)
                    {
                        ftpRequest.Credentials = new NetworkCredential(_userName, _password);
                    }

                    ftpRequest.Method = "RETR";
                    // Binary mode (TYPE I) stops the server from translating line endings, which
                    // would corrupt archives or other non-text files.
                    ftpRequest.UseBinary = true;
                    FtpWebResponse response = (FtpWebResponse)ftpRequest.GetResponse();
                    ftpStream = response.GetResponseStream();
                    // FileMode.Create truncates an existing file, so a failed transfer can leave a
                    // partial or empty file behind.
                    localFileStream = new FileStream(destinationFile, FileMode.Create);
                    long cl = response.ContentLength;
                    int bufferSize = 2048;
                    int readCount;
                    byte[] buffer = new byte[2048];
                    // Reads up to 2048 bytes at a time until Read returns 0, which marks the end
                    // of the server stream. For example, a 5000-byte file is written in chunks of
                    // 2048, 2048 and 904 bytes.
                    readCount = ftpStream.Read(buffer, 0, bufferSize);
                    while (readCount > 0)
                    {
                        localFileStream.Write(buffer, 0, readCount);
                        readCount = ftpStream.Read(buffer, 0, bufferSize);
                    }
                }
                finally
                {
                    if (ftpStream != null)
                    {
                        ftpStream.Close();
                    }

                    if (localFileStream != null)
                    {
                        localFileStream.Close();
                    }
                }
            }
            catch
            {
                result = false;
                throw;
            }

            return result;
        }
        /// <summary>
        /// Delete a file from FTP site.
        /// </summary>
        /// <param name="downloadUri">URI of the FTP download containing host and path/resource details</param>
        public string Delete(Uri downloadUri)
        {
            // Unlike ListDirectory, failures here propagate to the caller as exceptions. The
            // returned empty string carries no information.
            try
            {
                if (downloadUri.Scheme != Uri.UriSchemeFtp)
                {
                    throw new ArgumentException("URI is not an FTP site");
                }

                var ftpRequest = (FtpWebRequest)WebRequest.Create(downloadUri);
                ftpRequest.UsePassive = false;

                if (_proxy != "")
                    ftpRequest.Proxy = new WebProxy(_proxy);

                if (!_isAnonymousUser)
                {
                    ftpRequest.Credentials = new NetworkCredential(_userName, _password);
                }

                // EnableSsl follows Tls12, but the security protocol is not set here. It uses
                // whatever value an earlier call in the process left in ServicePointManager.
                ftpRequest.EnableSsl = _tls12;
                ftpRequest.Method = "DELE";
                var ftpResponse = (FtpWebResponse)ftpRequest.GetResponse();
                // The response is closed straight away. DELE returns no data, and success is shown
                // only by GetResponse not throwing.
                ftpResponse.Close();
            }
            catch (Exception e)
            {
                throw e;
            }

            return "";

        }

        /// <summary>
        /// Unlike the other methods, this one takes a base URL string and performs no scheme check.
        /// The source URI is built from the base URL, a slash and the old file name.
        /// </summary>
        public string Rename(string oldFile, string newFile, string url)
        {
            try
            {
                FtpWebRequest ftpWebRequest = (FtpWebRequest)WebRequest.Create(new Uri(url + "/" + oldFile));
                ftpWebRequest.UsePassive = false;

                if (_proxy != "")
                    ftpWebRequest.Proxy = new WebProxy(_proxy);

                if (!_isAnonymousUser)
                {
                    ftpWebRequest.Credentials = new NetworkCredential(_userName, _password);
                }

                ftpWebRequest.EnableSsl = _tls12;
                ftpWebRequest.Method = "RENAME";
                // FtpWebRequest sends RenameTo as given. A bare name such as "b.txt" is resolved
                // by the server relative to the current directory.
                ftpWebRequest.RenameTo = newFile;
                FtpWebResponse ftpResponse = (FtpWebResponse)ftpWebRequest.GetResponse();
                ftpResponse.Close();


            }
            catch (Exception e)
            {
                throw e;
            }

            return "";

        }



        /// <summary>
        /// Uploads a file to an FTP server
        /// </summary>
        /// <param name="destinationFile">Source file to upload to an FTP location</param>
        /// <param name="uploadUri">Destination URI to upload the file to</param>
        public void Upload(string destinationFile, Uri uploadUri, out string ex)
        {
            // Delegates with passive mode off, so passive transfers here depend only on the
            // UsePassive property. Exceptions are reported through ex instead of being thrown.
            ex = "";
            try
            {
                Upload(destinationFile, uploadUri, false);
            }
            catch (Exception e)
            {
                ex = e.Message;
            }
        }

        /// <summary>
        /// Uploads a file to an FTP server
        /// </summary>
        /// <param name="filePath">Source file to upload to an FTP location</param>
        /// <param name="uploadUri">Destination URI to upload the file to</param>
        /// <param name="usePassiveMode">True to use Passive mode; false otherwise</param>
        public void Upload(string filePath, Uri uploadUri, bool usePassiveMode)
        {
            // This overload throws all failures to its caller, including this scheme check.
            if (uploadUri.Scheme != Uri.UriSchemeFtp)
            {
                throw new ArgumentException("URI is not an FTP site");
            }

            var ftpRequest = (FtpWebRequest)WebRequest.Create(uploadUri);
            // The argument sets the initial mode. The UsePassive property below can still force
            // passive on, but it cannot force it off.
            ftpRequest.UsePassive = usePassiveMode;
            if (_tls12)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                ftpRequest.EnableSsl = true;
            }
            else if (_tlsUnsecure)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                ftpRequest.EnableSsl = true;
            }

            if (_usePassive)
            {
                ftpRequest.UsePassive = true;
            }

            // The system default proxy is assigned first. An explicit Proxy value, when not null
            // or empty, replaces it.
            ftpRequest.Proxy = WebRequest.DefaultWebProxy;
            if (!String.IsNullOrEmpty(_proxy))
                ftpRequest.Proxy = new WebProxy(_proxy);

            if (!_isAnonymousUser)
            {
                ftpRequest.Credentials = new NetworkCredential(_userName, _password);
            }

            ftpRequest.Method = "STOR";
            // The whole file is loaded into memory at once, so the largest upload is limited by
            // available memory. A missing file throws here, before any data is sent.
            var sourceStream = File.ReadAllBytes(filePath);
            // ContentLength is set to the exact byte count so the request stream matches the file
            // size.
            ftpRequest.ContentLength = sourceStream.Length;
            using (var requestStream = ftpRequest.GetRequestStream())
            {
                requestStream.Write(sourceStream, 0, sourceStream.Length);
                // Closing the request stream finishes the data transfer. GetResponse afterwards
                // then collects the server's final reply to STOR, and an error there is thrown as
                // a WebException.
                requestStream.Close();
            }

            ((FtpWebResponse)ftpRequest.GetResponse()).Close();
        }
        #endregion
    }
}
