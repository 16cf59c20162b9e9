/*
 * Tests LogWriter against event logs kept in a temporary folder for each test instance. The
 * constructor points MONO_EVENTLOG_TYPE at that folder, and Dispose clears the variable and
 * deletes the folder. EntriesOf reads back each entry's type, source and message. One test checks
 * that a level filters out Information entries. The other checks that a write refused by EventLog
 * raises nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using BrineRen.DatabaseService.Tools.Logger;
using Xunit;

namespace BrineRen.Tests.BrineRen
{
    // Under Mono, EventLog keeps a local store in the folder MONO_EVENTLOG_TYPE names.
    public class LogWriterTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the fresh GUID gives every test its own
        /// log store.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "BrineRen.Tests.EventLog." + Guid.NewGuid().ToString("N"));

        public LogWriterTests()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + folder);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", null);
            if (Directory.Exists(folder))
            {
                Directory.Delete(folder, true);
            }
        }

        private static string[] EntriesOf(string logName)
        {
            using (EventLog log = new EventLog(logName))
            {
                // Each entry is read back as its type, source and message joined with spaces, in
                // the order written.
                return log.Entries.Cast<EventLogEntry>().Select(e => e.EntryType + " " + e.Source + " " + e.Message).ToArray();
            }
        }

        [Fact]
        public void LevelFiveWritesWarningAndErrorButNotInformation()
        {
            LogWriter writer = new LogWriter("CounterLog", "CounterService");
            writer.LogMsgParam = 5;
            writer.LogMsgParam = 9;

            writer.Write("job started", LogType.Information);
            writer.Write("disk almost full", LogType.Warning);
            writer.Write("database offline", LogType.Error);

            // Information is absent, while Warning and Error are written under the source given to
            // the constructor.
            Assert.Equal(new[] { "Warning CounterService disk almost full", "Error CounterService database offline" }, EntriesOf("CounterLog"));
        }

        [Fact]
        public void AFailingWriteIsSwallowed()
        {
            LogWriter writer = new LogWriter();
            writer.LogMsgParam = 7;
            // This first write registers SharedSource under FirstLog.
            writer.Write("FirstLog", "SharedSource", "first", LogType.Error);

            // The source is registered under FirstLog, so EventLog refuses to write it to OtherLog.
            writer.Write("OtherLog", "SharedSource", "second", LogType.Error);

            Assert.Equal(new[] { "Error SharedSource first" }, EntriesOf("FirstLog"));
            // The refused write must not create OtherLog.
            Assert.False(EventLog.Exists("OtherLog"));
        }
    }
}
