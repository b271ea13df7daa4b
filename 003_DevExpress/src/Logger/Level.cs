/*
 * Log severity levels, ordered from Trace at 0 up to Fatal at 5.
 */
using System.Collections.Concurrent;
using System.IO.Compression;
using Logger.Configs;
using System.Timers;
using System.Linq.Expressions;

namespace Logger {
    public enum Level {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}
