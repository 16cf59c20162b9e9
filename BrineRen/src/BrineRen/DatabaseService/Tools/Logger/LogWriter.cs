/*
 * Writes messages to a Windows event log and filters them by a level setting that the whole
 * process shares. A private nested holder keeps one set of values: the filter level, the log name
 * and the source name. Every LogWriter instance reads and writes that holder, so a setter or
 * constructor call on one instance changes what all the others use. The shorter Write overloads
 * fill in missing names from the holder and pass them to the four-argument Write. That method
 * registers the source if needed, checks the filter for the message type and writes at most one
 * entry.
 */
using System.Diagnostics;

namespace BrineRen.DatabaseService.Tools.Logger
{
    /// <summary>
    /// ログ出力クラスです。
    /// </summary>
    public class LogWriter
    {
        /// <summary>
        /// The one shared settings object. The static constructor creates it and gives it its
        /// defaults before first use, so Instance returns a populated object on first access.
        /// </summary>
        private class Config
        {
            public static Config _instance;

            private int logMsgParam;

            private string eventSource;

            private string logName;

            /// <summary>
            /// Runs once, before Config is first touched. It sets filter level 7, which lets
            /// information, warning and error entries through, and sets the default log and source
            /// names.
            /// </summary>
            static Config()
            {
                lock (typeof(Config))
                {
                    if (_instance == null)
                    {
                        _instance = new Config();
                        _instance.LogMsgParam = 7;
                        _instance.EventSource = "BRAVOLIX Logger";
                        _instance.LogName = "BRAVOLIX Log";
                    }
                }
            }

            public static Config Instance
            {
                get
                {
                    return _instance;
                }
            }

            /// <summary>
            /// Filter level in the range 0–8 that selects which message types Write records; the
            /// mapping is given in Write.
            /// </summary>
            public int LogMsgParam
            {
                get
                {
                    return logMsgParam;
                }
                set
                {
                    logMsgParam = value;
                }
            }

            public string EventSource
            {
                get
                {
                    return eventSource;
                }
                set
                {
                    eventSource = value;
                }
            }

            public string LogName
            {
                get
                {
                    return logName;
                }
                set
                {
                    logName = value;
                }
            }
        }

        /// <summary>
        /// ログ記録条件を設定します。
        /// </summary>
        public int LogMsgParam
        {
            set
            {
                // A value outside 0–8 is ignored without error and the previous level stays in
                // force. A value of 0 is accepted and makes Write record nothing.
                if (0 <= value && 8 >= value)
                {
                    Config.Instance.LogMsgParam = value;
                }
            }
        }

        /// <summary>
        /// ソース名を設定します。
        /// </summary>
        public string EventSource
        {
            set
            {
                Config.Instance.EventSource = value;
            }
        }

        /// <summary>
        /// ログ名を設定します。
        /// </summary>
        public string LogName
        {
            set
            {
                Config.Instance.LogName = value;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LogWriter()
        {
        }

        /// <summary>
        /// ログ出力先のログ名とソース名を指定するコンストラクタ
        /// </summary>
        /// <param name="logName">ログ名</param>
        /// <param name="eventSource">ソース名</param>
        public LogWriter(string logName, string eventSource)
        {
            // These values go into the shared holder, so constructing a writer with names also
            // changes the default log and source for every other instance.
            Config.Instance.EventSource = eventSource; // アプリケーションのソース名
            Config.Instance.LogName = logName; // ログ名
        }

        // Log文字列Writer
        public void Write(string logName, string eventSource, string messageDesc, LogType messageType)
        {
            EventLog sysEventLog = null; // Windowsシステムイベントログ書き込み用

            try
            {
                sysEventLog = new EventLog(logName);

                // A source must be registered before entries can be written under it. Registering
                // one normally needs administrative rights, and any exception here goes to the
                // empty catch, so nothing is logged and the caller sees no error.
                if (!EventLog.SourceExists(eventSource))
                {
                    EventLog.CreateEventSource(eventSource, logName);
                }

                sysEventLog.Source = eventSource; // アプリケーションのソース名

                // The level is read on each call, so a change made through the LogMsgParam setter
                // applies to the next message. Level 1 writes information only, 2 warning only, 3
                // error only, 4 information and warning, 5 warning and error, 6 information and
                // error, 7 and 8 all three, and 0 none.
                int logMsgParam = Config.Instance.LogMsgParam;

                // InformationMessage
                if (LogType.Information == messageType)
                {
                    // Example: at level 5 an Information message fails this test and is dropped,
                    // while a Warning passes the test below and is written.
                    if (1 == logMsgParam || 4 == logMsgParam
                        || 6 == logMsgParam || 7 == logMsgParam || 8 == logMsgParam)
                    {
                        sysEventLog.WriteEntry(messageDesc, EventLogEntryType.Information);
                    }
                }
                else
                {
                    // WarningMessage
                    if (LogType.Warning == messageType)
                    {
                        if (2 == logMsgParam || 4 == logMsgParam
                            || 5 == logMsgParam || 7 == logMsgParam || 8 == logMsgParam)
                        {
                            sysEventLog.WriteEntry(messageDesc, EventLogEntryType.Warning);
                        }
                    }
                    else
                    {
                        // ErrorMessage
                        if (LogType.Error == messageType)
                        {
                            // Only these three types can produce an entry; any other type falls
                            // through every branch and writes nothing.
                            if (3 == logMsgParam || 5 == logMsgParam
                                || 6 == logMsgParam || 7 == logMsgParam || 8 == logMsgParam)
                            {
                                sysEventLog.WriteEntry(messageDesc, EventLogEntryType.Error);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Runs whether or not writing succeeded and releases the EventLog. sysEventLog is
                // null here only if the EventLog constructor threw.
                if (sysEventLog != null)
                {
                    sysEventLog.Dispose();
                    sysEventLog = null;
                }
            }
        }

        /// <summary>
        /// Uses the shared default log name with the given source.
        /// </summary>
        public void Write(string eventSource, string messageDesc, LogType messageType)
        {
            Write(Config.Instance.LogName, eventSource, messageDesc, messageType);
        }

        /// <summary>
        /// Uses both shared defaults, set at construction or through the setters.
        /// </summary>
        public void Write(string messageDesc, LogType messageType)
        {
            Write(Config.Instance.LogName, Config.Instance.EventSource, messageDesc, messageType);
        }
    }
}
