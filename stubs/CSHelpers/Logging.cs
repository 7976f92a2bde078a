// Stand-in for the maker's logging library CSHelpers: the Logging, LogLevel and EventIDs members
// that ReportingCommon calls. Each call writes one line (time, level, event id, message) to
// standard error; no code sets a log file, so there is no other target.
using System;

namespace CSHelpers
{
    /// <summary>The level names the callers use; names of one severity share a value.</summary>
    public enum LogLevel
    {
        Critical = 0,
        Error = 1, ERROR = 1, ERROR1 = 1, ERR = 1,
        Warning = 2, Warn = 2, WRN = 2,
        Major = 3,
        Info = 4, INFO = 4, INF = 4, Normal = 4,
        Verbose = 5,
        Debug = 6, DEBUG = 6,
        DEBUG3 = 7, TRC = 7,
    }

    public static class EventIDs
    {
        public const int GenericInfo = 1000;
    }

    public static class Logging
    {
        /// <summary>Event id of the reporting service's own messages.</summary>
        public const int DCMServerReporting = 101;

        static readonly string[] LevelNames = { "CRITICAL", "ERROR", "WARNING", "MAJOR", "INFO", "VERBOSE", "DEBUG", "TRACE" };

        public static void LogEx(LogLevel level, string format, params object[] args) => Write(level, null, format, args);

        public static void LogEx(LogLevel level, int eventId, string format, params object[] args) => Write(level, eventId, format, args);

        public static void LogEx(LogLevel level, int eventId, int category, string format, params object[] args) => Write(level, eventId, format, args);

        /// <summary>The flag is the caller's choice of an extra target; every line goes to the same place here.</summary>
        public static void LogEx(LogLevel level, bool flag, int eventId, int category, string format, params object[] args) => Write(level, eventId, format, args);

        public static void Trace(string format, params object[] args) => Write(LogLevel.TRC, null, format, args);

        static void Write(LogLevel level, int? eventId, string format, object[] args)
        {
            string message = format ?? "";
            if (args != null && args.Length > 0)
            {
                // Messages built by concatenation may hold braces; such a line is written unformatted.
                try { message = string.Format(message, args); }
                catch (FormatException) { }
            }
            string name = (int)level >= 0 && (int)level < LevelNames.Length ? LevelNames[(int)level] : level.ToString();
            Console.Error.WriteLine("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}]{2} {3}", DateTime.Now, name, eventId.HasValue ? " (" + eventId + ")" : "", message);
        }
    }
}
