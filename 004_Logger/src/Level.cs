/*
 * Severity levels that callers pass to Log.Write and Log.GetLastMessage.
 */
namespace Logger
{
    public enum Level
    {
        Trace,
        Debug,
        Info,
        Warn,
        Error,
        Fatal
    }
}
