using System;
using System.Diagnostics;

namespace Telbeno.Lmo.Logger
{
    /// <summary>
    /// Writes the add-in's trace messages through the "Telbeno.Lmo" trace source, whose listeners
    /// and level come from the host's configuration file.
    /// </summary>
    public static class AddInTrace
    {
        /// <summary>
        /// The trace source all messages are written to.
        /// </summary>
        private static readonly TraceSource Source = new TraceSource("Telbeno.Lmo", SourceLevels.All);

        /// <summary>
        /// Writes an exception as an error.
        /// </summary>
        /// <param name="exception">The exception to write.</param>
        public static void WriteException(Exception exception)
        {
            Source.TraceEvent(TraceEventType.Error, 0, Convert.ToString(exception));
        }

        /// <summary>
        /// Writes an error message.
        /// </summary>
        /// <param name="message">The message to write.</param>
        public static void WriteError(string message)
        {
            Source.TraceEvent(TraceEventType.Error, 0, message);
        }

        /// <summary>
        /// Writes an information message.
        /// </summary>
        /// <param name="message">The message to write.</param>
        public static void WriteInfo(string message)
        {
            Source.TraceEvent(TraceEventType.Information, 0, message);
        }
    }
}
