using System.Diagnostics.CodeAnalysis;

namespace Telbeno.Lmo.Common
{
    /// <summary>
    /// EventMapScriptingManager interface
    /// </summary>
    public interface IEventMapScriptingManager
    {
        /// <summary>
        /// Gets the user id.
        /// </summary>
        /// <returns>user id</returns>
        [SuppressMessage("Microsoft.Design", "CA1024:UsePropertiesWhereAppropriate")]
        string GetUserId();

        /// <summary>
        /// Gets the events XML string
        /// </summary>
        /// <param name="docId">Document id</param>
        /// <param name="showAllEvents">If true show all events otherwise show unacknowledged events</param>
        /// <returns>xml string of events</returns>
        string GetEventsXml(string docId, string showAllEvents);

        /// <summary>
        /// Deletes the events in batch.
        /// </summary>
        /// <param name="eventsListString">The events list string.</param>
        /// <returns>compare report file</returns>
        string DeleteEventsInBatch(string eventsListString);
    }
}
