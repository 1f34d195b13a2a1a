/*
 * Logs messages by building a timestamped line and then, on a background worker, writing it to the
 * Windows event log, raising NewLogMessage for subscribers and appending it to a text file in the
 * temp folder. Every public LogMessage overload goes through LogMessageLocal, which starts
 * LogMessageAsync with BeginInvoke and returns at once, so callers do not wait on any of that I/O.
 * The static constructor prepares the shared EventLog and the lock that serializes file appends.
 * If event-source setup fails, m_EventLog stays null and only the event-log write is skipped.
 */
using System;
using System.IO;
using System.Diagnostics;


namespace ObmeNia
{
    public class LANRERIAMessageLogger
    {
        /// <summary>
        /// Handlers receive the UI text built in LogMessageAsync and run on the background worker,
        /// not on the thread that called LogMessage.
        /// </summary>
        public delegate void NewLogMessageEvent(string strLogMessage, EventLogEntryType logEntryType);
        public static event NewLogMessageEvent NewLogMessage;

        /// <summary>
        /// Used only to run LogMessageAsync asynchronously through BeginInvoke.
        /// </summary>
        delegate void LogMessageAsyncDelegate(string methodName, string logString, EventLogEntryType entryType, bool FromWeb);

        /// <summary>
        /// Null when setup in the static constructor threw; LogMessageAsync then skips the
        /// event-log write but still notifies subscribers and appends to the file.
        /// </summary>
        private static EventLog m_EventLog;
        /// <summary>
        /// Serializes appends to the temp text files, because several background workers can be
        /// writing at the same time.
        /// </summary>
        private static object m_LockObject;

        static LANRERIAMessageLogger()
        {
            m_LockObject = new object();

            // GetStringValue returns the key text itself when no resource value exists, so the log
            // name is never empty here.
            string strLogName = LANRERIAResourceUtility.GetStringValue("0", "ApplicationEventLogName", string.Empty);
            string strLogSource = strLogName + "Log";
            try
            {
                // Registers strLogName as a source in a log named strLogName plus "Log" when not
                // already registered; this needs registry write rights, and any failure is
                // swallowed.
                if (!EventLog.SourceExists(strLogName))
                    EventLog.CreateEventSource(strLogName, strLogSource);
                m_EventLog = new EventLog();
                m_EventLog.Source = strLogName;
            }
            catch
            {
            }
        }

        static void LogMessageLocal(string methodName, string logString, EventLogEntryType entryType, bool FromWeb)
        {
            LogMessageAsyncDelegate del = new LogMessageAsyncDelegate(LogMessageAsync);
            // No callback and no EndInvoke, so the caller returns before the message is written,
            // and messages from different callers may land in any order.
            del.BeginInvoke(methodName, logString, entryType, FromWeb, null, null);
        }

        static void LogMessageAsync(string methodName, string logString, EventLogEntryType entryType, bool FromWeb)
        {
            // Builds two texts. event_Log always includes the method name, while event_UILog
            // includes it only for entries that are not Information. Example: a Warning from
            // "Save" with "Disk low" gives "dd-MM-yyyy HH:mm:ss : Warning : Save : Disk low" for
            // both, but an Information entry shows subscribers only "... : Information : Disk
            // low".
            string event_Log = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " : ";
            string event_UILog = string.Empty;
            event_Log += entryType.ToString() + " : ";
            event_UILog = event_Log;

            if (!string.IsNullOrWhiteSpace(methodName))
            {
                event_Log += methodName + " : ";

                // The UI text picks up the method name here, before logString is appended to
                // either text.
                if (entryType != EventLogEntryType.Information)
                    event_UILog = event_Log;
            }

            event_Log += logString;
            event_UILog += logString;

            if (m_EventLog != null)
                m_EventLog.WriteEntry(event_Log, entryType);

            // Runs outside the try below, so an exception from a handler ends this method before
            // the file append.
            if (NewLogMessage != null)
                NewLogMessage(event_UILog, entryType);

            // The newline goes only into the file copy; the event log and subscribers get the text
            // without it.
            event_Log += System.Environment.NewLine;

            try
            {
                lock (m_LockObject)
                {
                    // Web and desktop callers append to separate files in the temp folder; any I/O
                    // error is ignored.
                    if (FromWeb)
                        File.AppendAllText(Path.GetTempPath() + "LANRERIAIntegralWebError.txt", event_Log);
                    else
                        File.AppendAllText(Path.GetTempPath() + "LANRERIAIntegralError.txt", event_Log);
                }
            }
            catch
            {
            }
        }

        public static void LogMessage(string methodName, string logString, EventLogEntryType entryType, bool FromWeb)
        {
            LogMessageLocal(methodName, logString, entryType, FromWeb);
        }

        public static void LogMessage(string methodName, string logString, EventLogEntryType entryType)
        {
            LogMessageLocal(methodName, logString, entryType, false);
        }

        /// <summary>
        /// Resolves logStringID through the resource table first, so an unknown ID is logged as the
        /// ID text itself.
        /// </summary>
        public static void LogMessageID(string methodName, string logStringID, EventLogEntryType entryType, bool FromWeb = false)
        {
            string strLogString = LANRERIAResourceUtility.GetStringValue("0", logStringID, string.Empty);
            LogMessage(methodName, strLogString, entryType, FromWeb);
        }

        public static void LogMessageException(string methodName, Exception ex, bool FromWeb)
        {
            // Exceptions with no usable message are dropped; only Source and Message are written,
            // never the inner exception or the stack trace.
            if (ex == null || string.IsNullOrWhiteSpace(ex.Message))
                return;

            if (ex.Source != null)
                LogMessage(methodName, "Exception : " + ex.Source + " : " + ex.Message, EventLogEntryType.Error, FromWeb);
            else
                LogMessage(methodName, "Exception : " + ex.Message, EventLogEntryType.Error, FromWeb);
        }

        public static void LogMessageException(string methodName, Exception ex)
        {
            LogMessageException(methodName, ex, false);
        }
    }
}
