/*
 * Sends messages through one NLog logger named HWCONFIG and remembers the latest message, overall
 * and per level, for later reading. Write maps a Level to an NLog level, stores the text and then
 * logs it; GetLastMessage only reads the stored text. Trace and Debug are dropped outside
 * developer mode.
 */
using System;
using Define;
using NLog;

namespace Logger
{
    public static class Log
    {
        /// <summary>
        /// NLog rules configured for this logger name decide where the output goes.
        /// </summary>
        private static readonly NLog.Logger _logger = LogManager.GetLogger("HWCONFIG");
        /// <summary>
        /// Empty until the first accepted Write.
        /// </summary>
        private static string _lastMessage = string.Empty;

        private static string _lastTraceMessage = string.Empty;
        private static string _lastDebugMessage = string.Empty;
        private static string _lastInfoMessage = string.Empty;
        private static string _lastWarnMessage = string.Empty;
        private static string _lastErroreMessage = string.Empty;


        public static void Write(Level level, string message)
        {
            LogEventInfo logEventInfo = new LogEventInfo() { LoggerName = _logger.Name };

            switch (level)
            {
                case Level.Trace:
                    // Returning here leaves every stored message unchanged, so a dropped message
                    // is never reported as the last one.
                    if (!Define.Project.ProjectInfo.IsDeveloperMode)
                    {
                        return;
                    }
                    logEventInfo.Level = NLog.LogLevel.Trace;
                    _lastTraceMessage = message;
                    break;

                case Level.Debug:
                    if (!Define.Project.ProjectInfo.IsDeveloperMode)
                    {
                        return;
                    }
                    logEventInfo.Level = NLog.LogLevel.Debug;
                    _lastDebugMessage = message;
                    break;

                case Level.Info:
                    logEventInfo.Level = NLog.LogLevel.Info;
                    _lastInfoMessage = message;
                    break;

                case Level.Warn:
                    logEventInfo.Level = NLog.LogLevel.Warn;
                    _lastWarnMessage = message;
                    break;

                case Level.Error:
                    logEventInfo.Level = NLog.LogLevel.Error;
                    _lastErroreMessage = message;
                    break;

                // Fatal ends here too, before anything is stored or logged.
                default:
                    throw new Exception("Not support this log level!");
            }

            logEventInfo.Message = message;
            _lastMessage = message;
            // Passing typeof(Log) as the wrapper type lets NLog skip this class when it works out
            // the caller.
            _logger.Log(typeof(Log), logEventInfo);
        }


        /// <summary>
        /// Gives an empty string for a level that has not been written yet, and throws for Fatal as
        /// Write does.
        /// </summary>
        public static string GetLastMessage(Level level)
        {
            switch (level)
            {
                case Level.Trace:
                    return _lastTraceMessage;

                case Level.Debug:
                    return _lastDebugMessage;

                case Level.Info:
                    return _lastInfoMessage;

                case Level.Warn:
                    return _lastWarnMessage;

                case Level.Error:
                    return _lastErroreMessage;

                default:
                    throw new Exception("Not support this log level!");
            }
        }


        public static string GetLastMessage()
        {
            return _lastMessage;
        }
    }
}
