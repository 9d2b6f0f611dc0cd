/*
 * Writes a message as a warning to the Windows Application event log. The source name is built
 * from the entry assembly's main module name, and the source is registered first when it does not
 * exist yet. Any failure on the way is swallowed, so callers can log without guarding the call.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Diagnostics;
namespace WELROFEN.SmartMethods
{
    public class EventLog
    {
        public static void WriteEntry(string msg)
        {
            try
            {
                // GetEntryAssembly returns null when the process was not started from a managed
                // executable; then nothing is logged.
                if (Assembly.GetEntryAssembly() != null)
                {
                    string source = "Garletix-WELROFEN Application: " + Assembly.GetEntryAssembly().ManifestModule.Name;
                    // Checking for and creating a source usually needs administrative rights; when
                    // that fails, the catch below drops the message.
                    if (!System.Diagnostics.EventLog.SourceExists(source))
                    {
                        System.Diagnostics.EventLog.CreateEventSource(source, "Application");
                    }

                    System.Diagnostics.EventLog.WriteEntry(source, msg, EventLogEntryType.Warning);
                }
            }
            catch (Exception)
            {
                ;
            }
        }
    }
}
