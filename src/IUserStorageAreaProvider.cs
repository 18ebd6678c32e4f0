namespace Telbeno.Lmo.Common
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Interface to store user events.
    /// </summary>
    public interface IUserStorageAreaProvider
    {
        /// <summary>
        /// Method to insert events
        /// </summary>
        /// <param name="eventMap">List of LmoEvent objects.</param>
        /// <param name="documentId">Global unique ide of document</param>
        /// <returns>True, if data inserted successfully into database, otherwise false</returns>
        bool InsertEventsAsync(Collection<LmoEvent> eventMap, Guid documentId);

        /// <summary>
        /// Removes one stored event, selected by its own id rather than a document id.
        /// </summary>
        int DeleteEvent(Guid eventId);

        /// <summary>
        /// Removes all events stored for one document.
        /// </summary>
        int DeleteEvents(Guid documentId);

        /// <summary>
        /// Replaces the arguments of a single stored event, identified by eventId.
        /// </summary>
        int UpdateEvent(Guid eventId, LmoEventArguments arguments);

        /// <summary>
        /// Both arguments are Guids. A swapped pair still compiles, so keep the order documentId,
        /// docId.
        /// </summary>
        string GetEventXml(Guid documentId, Guid docId);

        /// <summary>
        /// Deletes stored user events without taking a document or event id.
        /// </summary>
        int DeleteUserEvents();

        /// <summary>
        /// Adds the document if absent or updates it if present. Its identity is documentId.
        /// </summary>
        int AddUpdateDocument(Guid documentId, string documentName, OfficeAppType documentType);

        /// <summary>
        /// Adds or updates a user keyed by the userId string.
        /// </summary>
        int AddUpdateUser(string userId);

        /// <summary>
        /// Returns the init event data for a document as a string.
        /// </summary>
        string GetInitEvent(Guid documentId);
    }
}
