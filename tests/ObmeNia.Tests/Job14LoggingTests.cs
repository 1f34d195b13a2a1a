/*
 * Tests LANRERIAMessageLogger through its static NewLogMessage event and the temp files it appends
 * to. Logged attaches a handler, runs the logging action and waits for the message that contains a
 * unique marker. Any other message logged meanwhile is skipped, and the handler is detached in
 * finally whatever happens. TempFileWith polls the log file until the marker appears. The class
 * uses only the temp folder, so it is not in the WorkingDirectory collection.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ObmeNia.Tests
{
    public class Job14LoggingTests
    {
        private static string Logged(Action log, string marker, out EventLogEntryType type)
        {
            // Any thread can add to a BlockingCollection, and TryTake can wait for the next entry
            // with a timeout.
            var seen = new BlockingCollection<Tuple<string, EventLogEntryType>>();
            LANRERIAMessageLogger.NewLogMessageEvent handler = (m, t) => seen.Add(Tuple.Create(m, t));
            LANRERIAMessageLogger.NewLogMessage += handler;
            try
            {
                log();
                Tuple<string, EventLogEntryType> entry;
                // Each TryTake waits up to 10000 ms. Entries without the marker are dropped, and
                // if nothing arrives within one wait the loop ends and a TimeoutException is
                // thrown.
                while (seen.TryTake(out entry, 10000))
                {
                    if (entry.Item1.Contains(marker))
                    {
                        type = entry.Item2;
                        return entry.Item1;
                    }
                }
                throw new TimeoutException("no log message with " + marker);
            }
            finally
            {
                // Removing the handler keeps this static event from holding closures over finished
                // tests.
                LANRERIAMessageLogger.NewLogMessage -= handler;
            }
        }

        private static string TempFileWith(string name, string marker)
        {
            // The event is raised before the line is appended to the file.
            // Read without locking out the logger's append.
            string path = Path.GetTempPath() + name;
            string text = string.Empty;
            // The loop tries up to 100 times, 50 ms apart, about five seconds in all. After that
            // the last text read is returned, so the caller's Contains assertion reports the
            // failure.
            for (int i = 0; i < 100 && !text.Contains(marker); i++)
            {
                System.Threading.Thread.Sleep(50);
                // OpenOrCreate avoids an exception when the file has not been written yet.
                // FileShare.ReadWrite allows another handle to keep writing while this one reads.
                using (var reader = new StreamReader(new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite)))
                {
                    text = reader.ReadToEnd();
                }
            }
            return text;
        }

        [Fact]
        public void LoggedMessageReachesTheEventAndTheTempFile()
        {
            string marker = Guid.NewGuid().ToString();
            EventLogEntryType type;
            string message = Logged(() => LANRERIAMessageLogger.LogMessage("GSTR3B.GetData", "uploaded " + marker, EventLogEntryType.Warning), marker, out type);
            Assert.Equal(EventLogEntryType.Warning, type);
            // The event text joins entry type, source and message, with a space, a colon and a
            // space between each part.
            Assert.Contains("Warning : GSTR3B.GetData : uploaded " + marker, message);
            Assert.Contains("uploaded " + marker, TempFileWith("LANRERIAIntegralError.txt", marker));

            // Passing true as the fourth argument writes the line to LANRERIAIntegralWebError.txt,
            // as the next assertion checks.
            Logged(() => LANRERIAMessageLogger.LogMessage("Web", "from web " + marker, EventLogEntryType.Information, true), "from web " + marker, out type);
            Assert.Contains("from web " + marker, TempFileWith("LANRERIAIntegralWebError.txt", marker));
        }

        [Fact]
        public void MessageIdsAndExceptionsAreWorded()
        {
            EventLogEntryType type;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            FCAXMLUtility.SaveObjectToFile(new FCADataReportParameters(), file);
            // ReadObjectFromFile logs the type mismatch itself, and the log line carries the
            // method name. Because that message has no GUID of its own, it is matched on the words
            // File type.
            string byId = Logged(() => FCAXMLUtility.ReadObjectFromFile(typeof(LANRERIASerialPortConfigurations), file), "File type", out type);
            Assert.Contains("FCAXMLUtility.ReadObjectFromFile : File type and selected type are not the same", byId);

            string marker = Guid.NewGuid().ToString();
            string error = Logged(() => LANRERIAMessageLogger.LogMessageException("Job14.Fail", new InvalidOperationException("broken " + marker)), marker, out type);
            Assert.Equal(EventLogEntryType.Error, type);
            Assert.Contains("Exception : broken " + marker, error);

            // A null exception and an exception with a blank message are required only not to
            // throw; nothing is asserted about what they log.
            LANRERIAMessageLogger.LogMessageException("Job14.Nothing", null);
            LANRERIAMessageLogger.LogMessageException("Job14.Empty", new Exception(" "));
        }
    }
}
