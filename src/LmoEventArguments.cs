/*
 * Carries the details of one event: time, user, document, the action with its parameter and type,
 * the citation and signal involved, a tag, text, a URL and a deleted flag.
 */
using System;

namespace Telbeno.Lmo.Common
{
    public class LmoEventArguments
    {
        public DateTime EventDateTime { get; set; }

        public string UserId { get; set; }

        public Guid DocumentId { get; set; }

        public string ActionParameter { get; set; }

        public LmoAction ActionPerformed { get; set; }

        public LmoActionParameterType ActionType { get; set; }

        public LmoCitation Citation { get; set; }

        public CitationSignal Signal { get; set; }

        public LmoEventTag EventTag { get; set; }

        public bool IsDeleted { get; set; }

        public string EventText { get; set; }

        public Uri Url { get; set; }

        /// <summary>
        /// Separate from LmoEvent.ParentEventId; nothing here keeps the two values equal.
        /// </summary>
        public Guid ParentEventId { get; set; }


    }

}
