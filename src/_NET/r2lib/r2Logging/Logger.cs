using System.Diagnostics;

namespace Velneto.RISr2.Logging
{
    /// <summary>
    /// Writes the application's log lines.
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// Writes one log line with the event id and the message through the trace listeners.
        /// </summary>
        /// <param name="iEventId">Id of the logged event.</param>
        /// <param name="sMessage">Message to log.</param>
        public static void Log(int iEventId, string sMessage)
        {
            Trace.WriteLine(iEventId + ": " + sMessage);
        }
    }
}
