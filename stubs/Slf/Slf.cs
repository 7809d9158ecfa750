// Stand-in for the SLF logging facade (namespace Slf), which no package registry serves.
// Only the members that the program calls; every message goes to System.Diagnostics.Trace.
using System;
using System.Diagnostics;
using System.Globalization;

namespace Slf
{
    /// <summary>The levels that the callers name, lowest first.</summary>
    public enum LogLevel
    {
        Verbose,
        Debug,
        DEBUG,
        DEBUG_LEVEL,
        Debug_Level4,
        Info,
        Information,
        Application,
        WARNING,
        Error,
        ERROR,
        kError,
        kProductionError,
        Exception,
        Fatal
    }

    /// <summary>One log entry handed to <see cref="ILogger.Log"/>.</summary>
    public class LogItem
    {
        public LogLevel LogLevel { get; set; }
        public string Message { get; set; }
    }

    public interface ILogger
    {
        void Debug(object message);
        void Debug(string format, params object[] args);
        void Info(object message);
        void Info(string format, params object[] args);
        void Warn(object message);
        void Warn(string format, params object[] args);
        void Error(object message);
        void Error(string format, params object[] args);
        void Log(LogItem item);
    }

    /// <summary>Hands out loggers; each writes "[level] name: message" through Trace.</summary>
    public static class LoggerService
    {
        public static ILogger GetLogger()
        {
            return GetLogger(string.Empty);
        }

        public static ILogger GetLogger(string name)
        {
            return new TraceLogger(name ?? string.Empty);
        }

        private sealed class TraceLogger : ILogger
        {
            private readonly string Name;

            public TraceLogger(string name) { Name = name; }

            public void Debug(object message) { Write(LogLevel.Debug, message); }
            public void Debug(string format, params object[] args) { Write(LogLevel.Debug, Format(format, args)); }
            public void Info(object message) { Write(LogLevel.Info, message); }
            public void Info(string format, params object[] args) { Write(LogLevel.Info, Format(format, args)); }
            public void Warn(object message) { Write(LogLevel.WARNING, message); }
            public void Warn(string format, params object[] args) { Write(LogLevel.WARNING, Format(format, args)); }
            public void Error(object message) { Write(LogLevel.Error, message); }
            public void Error(string format, params object[] args) { Write(LogLevel.Error, Format(format, args)); }
            public void Log(LogItem item) { Write(item.LogLevel, item.Message); }

            private static string Format(string format, object[] args)
            {
                return args == null || args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, args);
            }

            private void Write(LogLevel level, object message)
            {
                Trace.WriteLine(Name.Length == 0
                    ? string.Format(CultureInfo.InvariantCulture, "[{0}] {1}", level, message)
                    : string.Format(CultureInfo.InvariantCulture, "[{0}] {1}: {2}", level, Name, message));
            }
        }
    }
}
