/*
 * Writes a per-method dump log file when the grundlagen_werte row named after the method key holds
 * a true value. The constructor creates the folder <logs root>\<database>\<method key> and a new
 * time-stamped file, and only then sets IsActive. If any step fails, IsActive stays false and
 * every write method does nothing. Each write opens the file in append mode, writes
 * timestamp-prefixed lines and closes it again, so no file handle is held between calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Data;

using WELROFEN.DBAccess;
using LC.Globals;
using WELROFEN.SmartMethods;

namespace LCServiceBase
{
    public class LogWriter
    {
        private string _filename = null;

        public bool IsActive { get; private set; }

        public LogWriter(DBConnect dbConn, string methodKey, string logsRootPath)
        {
            // The method key matches case-insensitively because both the column and the parameter
            // are uppercased.
            string sqlGetWert = "select wert from grundlagen_werte where upper(name)=:name";
            dbConn.CreateCommand();
            dbConn.AddParameter("name", GarletixDBType.Varchar, methodKey.ToUpper());
            bool wert = Converter.ParseBool(dbConn.ExecuteScalar(sqlGetWert));
            if (wert)
            {
                string sLogsRootPath = Path.Combine(logsRootPath, dbConn.Database, methodKey);
                if (!Directory.Exists(sLogsRootPath))
                {
                    try { Directory.CreateDirectory(sLogsRootPath); }
                    catch { wert = false; }
                }
                // Checked again after the create attempt; a missing folder turns logging off
                // instead of raising an error.
                if (!Directory.Exists(sLogsRootPath))
                    wert = false;
                if (wert)
                {
                    try
                    {
                        // The file name is the creation time to the millisecond plus _dump.log.
                        // The file is created in overwrite mode, not append mode, with a first
                        // Create LogFile line.
                        string logfilename = Path.Combine(sLogsRootPath, DateTime.Now.ToString("yyyyMMdd_HHmmssfff") + "_dump.log");
                        using (StreamWriter logWriter = new StreamWriter(logfilename, false))
                        {
                            string timeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff");
                            logWriter.WriteLine(timeStamp + " Create LogFile");
                            logWriter.Flush();
                            logWriter.Close();
                        }
                        // Set only after the file was written, so IsActive being true means the
                        // file exists and could be opened.
                        _filename = logfilename;
                        IsActive = true;
                    }
                    catch { wert = false; }
                }
            }
        }

        /// <summary>
        /// Writes the specified timestamp and text to the log file.
        /// </summary>
        /// <param name="text">The text element to write to the log file.</param>
        public void Write(string text)
        {
            Write(DateTime.Now, text);
        }
        public void Write(DateTime timeStamp, string text)
        {
            // Empty or whitespace text is not written, and any write error is swallowed.
            if (IsActive && !string.IsNullOrWhiteSpace(text))
            {
                try
                {
                    using (StreamWriter logWriter = OpenWriter())
                    {
                        WriteRaw(logWriter, timeStamp, text);
                        CloseWriter(logWriter);
                    }
                }
                catch
                {
                    // bewusst "nichts" machen, da wir hier kein "SystemLog" befüllen wollen - ansonsten hätten wir bei Problemen beim Schreiben ein Endlos-Problem!!!
                }
            }
        }
        /// <summary>
        /// Serialises by type: a DataSet as its XML, a string unchanged, a value type through
        /// ToString and any other object through DTOConverter.ToXml. The result goes on the lines
        /// after the title. A null dto writes only the title, and a serialisation error appends its
        /// message to the title instead.
        /// </summary>
        public void WriteDTO(object dto, string title)
        {
            if (IsActive)
            {
                string result = title;
                try
                {
                    if (dto != null)
                    {
                        string xmlString = null;
                        if (dto is DataSet)
                            xmlString = ((DataSet)dto).GetXml();
                        else if (dto is string)
                            xmlString = (string)dto;
                        else if (dto.GetType().IsValueType)
                            xmlString = dto.ToString();
                        else
                            xmlString = DTOConverter.ToXml(dto, true);
                        result = result + Environment.NewLine + xmlString;
                    }
                }
                catch (Exception ex)
                {
                    result = result + " [ error while serializing: " + ex.Message + "]";
                }
                Write(result);
            }
        }
        public void WriteLogInformation(LogInformation logInformation)
        {
            if (IsActive && logInformation != null)
            {
                // Unlike Write, errors opening or writing the file here are not caught and reach
                // the caller.
                using (StreamWriter logWriter = OpenWriter()) { WriteLogInformationR(logWriter, logInformation, ""); }
            }
        }
        /// <summary>
        /// Writes each entry with its own StartTime and recurses into sub-logs with two more spaces
        /// of indent; for example, a root line, its child indented by two spaces and a grandchild
        /// by four.
        /// </summary>
        public void WriteLogInformationR(StreamWriter logWriter, LogInformation logInformation, string indent)
        {
            if (logInformation != null)
            {
                WriteRaw(logWriter, logInformation.StartTime, indent + logInformation.Text);
                if (logInformation.HasSubLogs)
                {
                    foreach (LogInformation subLog in logInformation.SubLogs)
                    {
                        WriteLogInformationR(logWriter, subLog, indent + "  ");
                    }
                }
            }
        }

        private void WriteRaw(StreamWriter logWriter, DateTime timeStamp, string text)
        {
            // The milliseconds follow a colon, matching the stamp written by the constructor's
            // first line.
            string win_timeStamp = timeStamp.ToString("yyyy-MM-dd HH:mm:ss:fff");
            logWriter.WriteLine(win_timeStamp + " " + text);
        }

        private StreamWriter OpenWriter()
        {
            // Opens in append mode so each write adds to the existing file instead of replacing
            // it.
            return new StreamWriter(_filename, true);
        }
        private void CloseWriter(StreamWriter logWriter)
        {
            logWriter.Flush();
            logWriter.Close();
        }
    }
}
