/*
 * Writes each log event's rendered Layout text to System.Diagnostics.Trace, choosing the Trace
 * method by the event's level.
 */
namespace NLog.Targets
{
    using System.Diagnostics;

    /// <summary>
    /// Sends log messages through <see cref="System.Diagnostics.Trace"/>.
    /// </summary>
    [Target("Trace")]
    public sealed class TraceTarget : TargetWithLayout
    {
        /// <summary>
        /// Writes the specified log event to the Trace.
        /// </summary>
        /// <param name="logEvent">The log event.</param>
        protected override void Write(LogEventInfo logEvent)
        {
            // Trace and Debug go to WriteLine, and Info, Warn and Error go to the matching Trace
            // methods. Fatal or higher goes to Trace.Fail, which reports a failure to the trace
            // listeners instead of writing a plain message.
            if (logEvent.Level <= LogLevel.Debug)
                System.Diagnostics.Trace.WriteLine(this.Layout.Render(logEvent));
            else if (logEvent.Level == LogLevel.Info)
                System.Diagnostics.Trace.TraceInformation(this.Layout.Render(logEvent));
            else if (logEvent.Level == LogLevel.Warn)
                System.Diagnostics.Trace.TraceWarning(this.Layout.Render(logEvent));
            else if (logEvent.Level == LogLevel.Error)
                System.Diagnostics.Trace.TraceError(this.Layout.Render(logEvent));
            else if (logEvent.Level >= LogLevel.Fatal)
                System.Diagnostics.Trace.Fail(this.Layout.Render(logEvent));
            else
                System.Diagnostics.Trace.WriteLine(this.Layout.Render(logEvent));
        }
     }
}
