using System;
using System.Text;

namespace LCServiceBase
{
    /// <summary>
    /// The system's event log of the web services: events that no caller is told of.
    /// </summary>
    public static class SystemLog
    {
        /// <summary>
        /// Writes the text, headed by the sender's type, to the event log and returns what it wrote.
        /// </summary>
        public static string LogEvent(object sender, string text)
        {
            return Write(sender, text, null, null);
        }

        /// <summary>
        /// Writes the exception (message, type, stack, inner exceptions) to the event log and returns what it wrote.
        /// </summary>
        public static string LogEvent(object sender, Exception exc)
        {
            return Write(sender, null, exc, null);
        }

        /// <summary>
        /// Writes the text and then the exception to the event log and returns what it wrote.
        /// </summary>
        public static string LogEvent(object sender, Exception exc, string text)
        {
            return Write(sender, text, exc, null);
        }

        /// <summary>
        /// Writes the text before, the exception and the text after to the event log and returns what it wrote.
        /// </summary>
        public static string LogEvent(object sender, Exception exc, string textBeforeException, string textAfterException)
        {
            return Write(sender, textBeforeException, exc, textAfterException);
        }

        private static string Write(object sender, string textBefore, Exception exc, string textAfter)
        {
            StringBuilder message = new StringBuilder();
            message.AppendLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss:fff") + " " + (sender == null ? "" : sender is string ? (string)sender : sender.GetType().FullName));
            if (!string.IsNullOrWhiteSpace(textBefore))
                message.AppendLine(textBefore);
            for (Exception e = exc; e != null; e = e.InnerException)
            {
                message.AppendLine((e == exc ? "" : "Inner exception: ") + e.GetType().FullName + ": " + e.Message);
                if (e.StackTrace != null)
                    message.AppendLine(e.StackTrace);
            }
            if (!string.IsNullOrWhiteSpace(textAfter))
                message.AppendLine(textAfter);
            string result = message.ToString();
            WELROFEN.SmartMethods.EventLog.WriteEntry(result);
            return result;
        }
    }
}
